namespace WpfBatchControlLib
{
    /// <summary>
    /// Reads the library's text resources (Properties/Resources.resx) by name.
    /// </summary>
    public static class ResourceLoader
    {
        /// <summary>
        /// The text stored under key for the current UI culture, or null when there is none.
        /// </summary>
        public static string GetResString(string key)
        {
            return Properties.Resources.ResourceManager.GetString(key, Properties.Resources.Culture);
        }
    }
}
