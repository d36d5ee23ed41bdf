namespace OZWPFViewer_Lib
{
	internal class zpwZ : ReportScriptNode
	{
		public zpwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zpwZ(int i) : base(i)
		{
		}
		/// <summary>
		/// Always pushes the shared ScriptValueMarkers.xguQ instance, which the comparison nodes test by
		/// reference.
		/// </summary>
		public override void  interpret()
		{
			xgbQ.xn8cQ.push(ScriptValueMarkers.xguQ);
		}
	}
}
