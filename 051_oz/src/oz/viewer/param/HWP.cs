/*
 * Every key in this class uses the "hml." prefix rather than the class name, so HWP.N_PATH reads
 * "hml.path"; HWP97 uses "han97." instead.
 */
namespace oz.viewer.param
{
    class HWP
    {
		/// <summary>
		/// The constant says "fit", but the value is "hml.keeplabelsize"; a lookup uses the value.
		/// </summary>
		public const string N_FITLABELSIZE="hml.keeplabelsize";
		public const string N_SAVEASTABLE="hml.saveastable";
		public const string N_PATH="hml.path";
		public const string N_FILENAME="hml.filename";
        public const string N_VERTRELTOPARA="hml.verttoparagraph";
        public const string N_BACKGROUND="hml.savetobackground";
        public const string N_HEADERFOOTER="hml.savetoheaderfooter";
		public const string N_SAVELINKURL="hml.savelinkurl";
		public const string N_SAVELINKTOC="hml.savelinktoc";			
		public const string N_IMAGE_DPI="hml.convertedimagedpi";
        public const string N_TREATASCHAR="hml.treataschar";
        public const string N_USEDUMPIMAGE="hml.usedumpimage";
        public const string N_PAPERSIZE="hml.papersize";
        public const string N_ORIENTATION="hml.orientation";

        public const string N_SAVEASXML="hml.saveasxml";
    }
}
