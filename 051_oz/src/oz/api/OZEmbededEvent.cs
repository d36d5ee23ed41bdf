/*
 * Event arguments that carry an integer event type, a command string and an optional parameter
 * array, with a readable text form.
 */
using System;
using System.Text;
using JavaCompat = JavaStringMethods;


namespace oz.api
{
	
	public class OZEmbededEvent : System.EventArgs
	{
		private int eventType;
		private object[] paramss;
		
		private System.String command = "";
		
		public OZEmbededEvent(int eventType, System.String command, object[] paramss)
		{
			this.eventType = eventType;
			this.command = command;
			this.paramss = paramss;
		}
		
		public int getEventType()
		{
			return eventType;
		}

        public const int OZEVENT_COMMAND = 0;
		
		public System.String getCommand()
		{
			return command;
		}
		
		public object[] getParams()
		{
			return paramss;
		}
		
		/// <summary>
		/// Only OZEVENT_COMMAND has a label of its own, and every other type prints as the fallback
		/// text.
		/// </summary>
		private System.String getTypeString()
		{
			int eventType = this.eventType;
			if (eventType == OZEVENT_COMMAND)
			{
				return "VALNOLIN Command";
			}
			
			return "Unkown";
		}
		
		/// <summary>
		/// Parameters are joined with ", ", and a null array yields params []. For example, command
		/// open with params {1, x} ends with command [open] params [1, x].
		/// </summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder();
			buffer.Append("eventType [" + getTypeString() + "] ");
			buffer.Append("command [" + command + "] ");
			
			buffer.Append("params [");
			if (paramss != null)
			{
				for (int i = 0; i < paramss.Length; i++)
				{
					if (i != 0)
						buffer.Append(", ");
					buffer.Append(paramss[i]);
				}
			}
			buffer.Append("]");
			
			return JavaCompat.toString(buffer);
		}
	}
}
