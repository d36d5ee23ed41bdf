
/*
 * Reads and sets a note component's top and bottom margins through the NoteComponent in m_pComp.
 * Without a component, getters return 0.0 and setters do nothing. Otherwise each accessor first
 * calls xmjbQ.ThrowJSEventExcuteAllow(24) and only then touches the margin, for reads as well as
 * writes.
 */
namespace oz.client.shape.cmd
{
	internal class OZCNoteCmd:OZCOneCmd
	{
		public OZCNoteCmd(object obj):base(obj)
		{
		}
		public OZCNoteCmd():base()
		{
		}
		public double GetTopNoteMargin()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			((NoteComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			return ((NoteComponent)m_pComp).Xnbbq();
		}
		public void SetTopNoteMargin(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((NoteComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			((NoteComponent)m_pComp).setTopMargion(f);
		}
		public double GetBottomNoteMargin()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			((NoteComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			return ((NoteComponent)m_pComp).Xibbq();
		}
		public void SetBottomNoteMargin(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((NoteComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			((NoteComponent)m_pComp).setBottomMargion(f);
		}
	}
}
