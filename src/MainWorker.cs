namespace ZalleDor
{
	public static class MainWorker
	{
		/// <summary>
		/// This program's settings folder; the caller sets it before opening the watch list.
		/// </summary>
		public static string userPathSettings;
	}
}
