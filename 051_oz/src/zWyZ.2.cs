internal class zWyZ
    {
        /// <summary>
        /// EMPTY is one shared instance with public fields, so changing it changes it for every
        /// user.
        /// </summary>
        public static readonly zWyZ EMPTY = new zWyZ();
        public zbzZ font;
        public bool UseVert;
        public zWyZ()
        {
            this.UseVert = false;
            this.font = null;
        }
    }
