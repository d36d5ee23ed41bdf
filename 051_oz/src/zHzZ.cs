// The markup parser front (zFzZ) names the root of a parsed document zBzZ.
global using zBzZ = zHzZ;
internal class zHzZ : TagElement
    {
        public zHzZ()
        {
        }
        /// <summary>
        /// The text form is whatever the inherited X2ncq returns.
        /// </summary>
        public override string ToString()
        {
            return X2ncq();
        }
    }
