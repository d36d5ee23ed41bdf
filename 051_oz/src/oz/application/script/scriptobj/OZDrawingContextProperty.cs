/*
 * Holds stroke color, fill color and stroke thickness, starting as black with thickness 1; the
 * second constructor copies all three from another instance.
 */
namespace oz.application.script.scriptobj
{
	class OZDrawingContextProperty
	{
		public string strokeColor;
		public string fillColor;
		public double strokeThick;
		
		public OZDrawingContextProperty()
		{
			strokeColor = "#000000";
			fillColor = "#000000";
			strokeThick = 1.0;			
		}
		
		public OZDrawingContextProperty(OZDrawingContextProperty cp)
		{
			strokeColor = cp.strokeColor;
			fillColor = cp.fillColor;
			strokeThick = cp.strokeThick;
		}
		
	}
}
