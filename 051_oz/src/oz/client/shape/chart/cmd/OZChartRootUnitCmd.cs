/*
 * Read-only accessors over one ChartRootUnitShape that expose its shapes, axis tick labels, legend
 * labels and titles by count and by index. Every method first reads the shape's xrmbQ and answers
 * 0 or null when it is null. Most of them then branch on xrmbQ.IsR3D(). In the 3D branch they
 * search xrmbQ.xApbQ.models from the last model to the first and use the first Box3DShape that
 * yields a label list or title. Otherwise they read a list obtained through XeGq() on one of
 * xrmbQ's list members. Each found item is returned as the result of its GetIDispatchImpl(true,
 * chart property) call.
 */
using System;
using Block3D_GRAPH = Scene3D;
using Block3D_GRAPH_2DTYPE = Box3DShape;
using Z3DLabelShape = OZChartLabel;
using ZBlock_BACKBOARD = OZChartItem;
using ZChartRootUnitShape = ChartRootUnitShape;
using ZStringUtil = zyuZ;

namespace oz.client.shape.chart.cmd
{
	/// <summary>
	/// @brief 도표의 ROOT 출력 요소에 관한 정보에 대한 GET, SET 작업을 할 수 있는 PROD
	/// </summary>
	class OZChartRootUnitCmd
	{
		/// <summary>
		/// Wrapped chart root. Every accessor dereferences it through getMShape(), so it must be
		/// non-null before any getter is called.
		/// </summary>
		private ZChartRootUnitShape m_pShape; 
	
		public OZChartRootUnitCmd(Object shape)
		{
             // The cast accepts null but throws InvalidCastException for any object that is not a
             // ChartRootUnitShape, so a wrong type fails here rather than later in a getter.
             this.m_pShape = (ZChartRootUnitShape)shape;		
		}  
		
		/// <summary>
		/// Leaves m_pShape null, and this class has no setter for it, so only an instance built
		/// with a shape can answer the getters.
		/// </summary>
		public OZChartRootUnitCmd():this(null) 
		{
		}
		
		private ZChartRootUnitShape getMShape()
		{
			return m_pShape;
		}
		
		/// <summary>
		/// @brief X축 Data Name 또는 파이그래프에서 안쪽(가운데)원에 해당하는 RADAR, STOCK의 SHAPE개수를 리턴.
		/// </summary>
		public int GetShapeCount()
		{
			// A null xrmbQ means there is nothing to expose, so the count is 0, matching the null
			// that GetShape returns for the same state.
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// The shape list is taken from xopbQ's XeGq() again on each call rather than cached in
			// this object.
			OZList<ZBlock_BACKBOARD> arSHAPE = getMShape().xrmbQ.xopbQ.XeGq();
			return arSHAPE.GetCount();
		}
		
		/// <summary>
		/// @brief X축 Data Name 또는 파이그래프에서 안쪽(가운데)원에 해당하는 RADAR, STOCK의  SHAPE를 리턴.
		/// </summary>
		public Object GetShape(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			// Negative indexes are rejected before the list is read. Together with the upper check
			// below, valid indexes run from 0 to GetShapeCount() minus one; with 3 shapes, index 3
			// gives null.
			if(nIndex < 0) return null;
			
			OZList<ZBlock_BACKBOARD> arSHAPE = getMShape().xrmbQ.xopbQ.XeGq();
			if(arSHAPE.GetCount() <= nIndex)
			{
				return null;
			}
			// The list item is not returned directly: its GetIDispatchImpl is called with true and
			// the root's chart property, the same way as for every other item this class returns.
			return arSHAPE.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief X축 Tick 라벨 개수를 리턴
		/// </summary>
		public int GetXAxisLabelCount()
		{
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// IsR3D() selects where the labels live: the scene models in 3D, otherwise the xjpbQ
			// list.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				// Models are searched from the last index down and null entries are skipped. The
				// first model whose GetXAxisLabels() is non-null decides the count. With three
				// models where model 2 is null and model 1 has four labels, the result is 4 and
				// model 0 is never consulted. Every non-null model is cast to Box3DShape, so a
				// model of another type throws InvalidCastException.
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetXAxisLabels();
					if(labels != null)
					{
						return labels.GetCount();		
					}
				}
				// No model had an X axis label list, which counts as zero labels.
				return 0;
			}
			
			OZList<ZBlock_BACKBOARD> arXCategory = getMShape().xrmbQ.xjpbQ.XeGq();
			return arXCategory.GetCount();
		}
		
		/// <summary>
		/// @brief X축 Tick 라벨을 리턴
		/// </summary>
		public Object GetXAxisLabel(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(nIndex<0) return null;
			
			// Same reverse model search as GetXAxisLabelCount, so for an unchanged chart the count
			// and the index refer to the same label list.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetXAxisLabels();
					if(labels != null)
					{
						// Only the first model with a non-null list is checked. An index past its
						// end returns null instead of moving on to an earlier model.
						if(labels.GetCount()<=nIndex)return null;
						return labels.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			// The non-3D X axis labels come from xjpbQ. The Y left, Y right and Z methods below
			// use xlpbQ, xmpbQ and xkpbQ in the same way.
			OZList<ZBlock_BACKBOARD> arXCategory = getMShape().xrmbQ.xjpbQ.XeGq();
			if(arXCategory.GetCount() <= nIndex)
			{
				return null;
			}
			return arXCategory.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief Y축(좌) Tick 라벨 개수를 리턴
		/// </summary>
		public int GetYLeftAxisLabelCount()
		{
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// Same structure as the X axis pair, with GetYLeftAxisLabels() in 3D and xlpbQ
			// otherwise.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYLeftAxisLabels();
					if(labels != null)
					{
						return labels.GetCount();		
					}
				}
				return 0;
			}
			
			OZList<ZBlock_BACKBOARD> arYLeftCategory = getMShape().xrmbQ.xlpbQ.XeGq();
			return arYLeftCategory.GetCount();
		}
		
		/// <summary>
		/// @brief Y축(좌) Tick 라벨을 리턴
		/// </summary>
		public Object GetYLeftAxisLabel(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(nIndex < 0) return null;
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYLeftAxisLabels();
					if(labels != null)
					{
						if(labels.GetCount()<=nIndex)return null;
						return labels.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arYLeftCategory = getMShape().xrmbQ.xlpbQ.XeGq();
			if(arYLeftCategory.GetCount() <= nIndex)
			{
				return null;
			}
			return arYLeftCategory.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief Y축(우) Tick 라벨 개수를 리턴
		/// </summary>
		public int GetYRightAxisLabelCount()
		{
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// Same structure, with GetYRightAxisLabels() in 3D and xmpbQ otherwise.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYRightAxisLabels();
					if(labels != null)
					{
						return labels.GetCount();		
					}
				}
				return 0;
			}
			
			OZList<ZBlock_BACKBOARD> arYRightCategory = getMShape().xrmbQ.xmpbQ.XeGq();
			return arYRightCategory.GetCount();
		}
		
		/// <summary>
		/// @brief Y축(우) Tick 라벨을 리턴
		/// </summary>
		public Object GetYRightAxisLabel(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(nIndex < 0) return null;
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYRightAxisLabels();
					if(labels != null)
					{
						if(labels.GetCount()<=nIndex)return null;
						return labels.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arYRightCategory = getMShape().xrmbQ.xmpbQ.XeGq();
			if(arYRightCategory.GetCount() <= nIndex)
			{
				return null;
			}
			return arYRightCategory.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief Z축 Tick 라벨 개수를 리턴
		/// </summary>
		public int GetZAxisLabelCount()
		{
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// Same structure, with GetZAxisLabels() in 3D and xkpbQ otherwise.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetZAxisLabels();
					if(labels != null)
					{
						return labels.GetCount();		
					}
				}
				return 0;
			}
			
			OZList<ZBlock_BACKBOARD> arZCategory = getMShape().xrmbQ.xkpbQ.XeGq();
			return arZCategory.GetCount();
		}
		
		/// <summary>
		/// @brief Z축 Tick 라벨을 리턴
		/// </summary>
		public Object GetZAxisLabel(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(nIndex < 0) return null;
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					OZList<Z3DLabelShape> labels = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetZAxisLabels();
					if(labels != null)
					{
						if(labels.GetCount()<=nIndex)return null;
						return labels.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arZCategory = getMShape().xrmbQ.xkpbQ.XeGq();
			if(arZCategory.GetCount() <= nIndex)
			{
				return null;
			}
			return arZCategory.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief Legend Item 라벨 개수를 리턴
		/// </summary>
		public int GetLegendLabelCount()
		{
			if(getMShape().xrmbQ == null)
			{
				return 0;
			}
			
			// Legend labels have no 3D branch: they always come from xnpbQ, whatever IsR3D()
			// returns.
			OZList<ZBlock_BACKBOARD> arLegendItemCaption = getMShape().xrmbQ.xnpbQ.XeGq();
			return arLegendItemCaption.GetCount();
		}
		
		/// <summary>
		/// @brief Legend Item 라벨을 리턴
		/// </summary>
		public Object GetLegendLabel(int nIndex)
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			// Index rules match GetShape: a negative index, or one not below
			// GetLegendLabelCount(), gives null.
			if(nIndex < 0) return null;
			
			OZList<ZBlock_BACKBOARD> arLegendItemCaption = getMShape().xrmbQ.xnpbQ.XeGq();
			if(arLegendItemCaption.GetCount() <= nIndex)
			{
				return null;
			}
			return arLegendItemCaption.GetAt(nIndex).GetIDispatchImpl(true, getMShape().GetChartProperty());
		}
		
		/// <summary>
		/// @brief 차트의 TopTitle을 리턴
		/// </summary>
		public Object GetTopTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			// Titles share the xhpbQ list and are told apart by getChartType(). The first entry
			// with type 0 is returned, so a later entry of the same type is never reached, and no
			// match gives null.
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				if(shape.getChartType() == 0)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		/// <summary>
		/// @brief 차트의 BottomTitle을 리턴
		/// </summary>
		public Object GetBottomTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				// Same forward scan over xhpbQ, looking for type 1.
				if(shape.getChartType() == 1)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// @brief 범례의 Title을 리턴
		/// </summary>
		public Object GetLegendTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				// Same scan over xhpbQ for type 11. Like the chart titles, this one has no 3D
				// branch.
				if(shape.getChartType() == 11)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
	
		/// <summary>
		/// @brief X축의 BottomTitle을 리턴
		/// </summary>
		public Object GetXAxisBottomTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			// Axis titles check IsR3D(), unlike the chart and legend titles. In 3D the first
			// model, searched from last to first, whose GetXAxisBottomTitleLabel() is non-null
			// wins. Otherwise xhpbQ is scanned for type 3.
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetXAxisBottomTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				if(shape.getChartType() == 3)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		/// <summary>
		/// @brief X축의 RightTitle을 리턴
		/// </summary>
		public Object GetXAxisRightTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetXAxisRightTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				// Outside 3D this title is the xhpbQ entry with type 2.
				if(shape.getChartType() == 2)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// @brief Y축의 LeftTitle을 리턴
		/// </summary>
		public Object GetYAxisLeftTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYAxisLeftTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				// Type 5 in xhpbQ. GetYAxisRightTitleLabel also matches type 5, but in xipbQ, so
				// the two titles differ by list rather than by type value.
				if(shape.getChartType() == 5)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		/// <summary>
		/// @brief Y축의 LeftTopTitle을 리턴
		/// </summary>
		public Object GetYAxisLeftTopTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYAxisLeftTopTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xhpbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				// Type 4 in xhpbQ, paired with type 4 in xipbQ for the right top title.
				if(shape.getChartType() == 4)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		/// <summary>
		/// @brief Y축의 RightTitle을 리턴
		/// </summary>
		public Object GetYAxisRightTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYAxisRightTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			// Right-side titles are read from xipbQ rather than xhpbQ, using the same type values
			// 5 and 4 as the left side.
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xipbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				if(shape.getChartType() == 5)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		/// <summary>
		/// @brief Y축의 RightTopTitle을 리턴
		/// </summary>
		public Object GetYAxisRightTopTitleLabel()
		{
			if(getMShape().xrmbQ == null)
			{
				return null;
			}
			
			if(getMShape().xrmbQ.IsR3D())
			{
				Block3D_GRAPH graph = getMShape().xrmbQ.xApbQ;
				for(int i = graph.models.GetCount()-1; i >-1; i--)
				{
					if(graph.models.get(i) == null)continue;
					Z3DLabelShape shape = ((Block3D_GRAPH_2DTYPE)graph.models.get(i)).GetYAxisRightTopTitleLabel();
					if(shape != null)
					{
						return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());		
					}
				}
				return null;
			}
			
			OZList<ZBlock_BACKBOARD> arTitle = getMShape().xrmbQ.xipbQ.XeGq();
			for(int j = 0; j < arTitle.GetCount(); j++)
			{
				ZBlock_BACKBOARD shape = arTitle.GetAt(j);
				if(shape.getChartType() == 4)
				{
					return shape.GetIDispatchImpl(true, getMShape().GetChartProperty());
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// @brief 클래스 이름 문자열 리턴
		/// </summary>
		public string getClassName()
		{
			// Type.Name carries no namespace, so the name is usually returned unchanged. If it
			// does contain a dot, only the text after the last dot is returned through substr; for
			// example, "a.B" gives "B".
			string temp = (this.GetType()).Name;
			int index = temp.LastIndexOf('.');
			if(index != -1)
			{
				return ZStringUtil.substr(temp, index+1);
			}
			return temp;
		}
	}
}
