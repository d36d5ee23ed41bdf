namespace oz.viewer.app
{
    /// <summary>
    /// The folders of this machine the viewer keeps its files under.
    /// </summary>
    internal class SystemPath
    {
        /// <summary>
        /// The user's home folder, ending with a separator.
        /// </summary>
        public static string GetHomePath()
        {
            string home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.Length > 0 && home[home.Length - 1] != System.IO.Path.DirectorySeparatorChar)
            {
                home += System.IO.Path.DirectorySeparatorChar;
            }
            return home;
        }
    }

    /// <summary>
    /// The settings of this viewer session: the folder its temporary files go to.
    /// </summary>
    internal class ViewerEnvironment
    {
        private static readonly ViewerEnvironment s_instance = new ViewerEnvironment();

        public static ViewerEnvironment GetInstance()
        {
            return s_instance;
        }

        public string TempFolder { get; set; } = "";
    }
}
