/*
 * Holds the setup state of a crosstab component: row, column and value pivot lists, a grid of
 * value-title shapes, a three-level grid of value labels, a list of main-title lines, and option
 * flags. Builder calls must come in order. setRowNum comes before addPivots so each pivot can be
 * routed to rows or columns. addValueTitleLabel and addValueLabel each advance their own cursor
 * through grids that must already have their slots. makeCrossRef resolves the data set and binds
 * every child to it, and RunEventLoop passes events to the children in a fixed order. makeCT
 * builds row and column trees, works out header depths, runs auto-sizing and lays out pages, then
 * releases its working state.
 */
using java;

      internal partial class CrosstabComponent : OZContainer {

            public const int xwKbQ = 0;
            public const int xxKbQ = 1;
            public const int xyKbQ = 2;
            public const int xzKbQ = 3;
            public const int xAKbQ = 4;
            public const int xBKbQ = 5;
            public const int xCKbQ = 6;
            public const int xDKbQ = 7;
            public const int xEKbQ = 0;
            public const int xFKbQ = 1;
            public const int xGKbQ = 2;
            public const int xHKbQ = 3;
            public const int xIKbQ = 0;
            public const int xJKbQ = 1;
            public const int xKKbQ = 2;
            public const int xLKbQ = 3;
            public const int xMKbQ = 4;
            public const int xNKbQ = 5;
            public const int xOKbQ = 6;
            public const int xPKbQ = 7;
            public const int xQKbQ = 8;
            public const int xRKbQ = 2048;
            public const int xhLbQ = 0;
            public const int xiLbQ = 1;
            public const int xjLbQ = 2;
            public const int xkLbQ = 0;
            public const int xlLbQ = 1;
            public const int xmLbQ = 2;

            private OZCDC xFmbQ;
            /// <summary>
            /// Row pivots, filled by addRowPivots or by the first xqLbQ calls to addPivots. Entries
            /// may be null; every traversal in this class skips null pivots and pivots whose
            /// X4abq() is true.
            /// </summary>
            private OZList<zZmZ> xnLbQ;
            /// <summary>
            /// Column pivots, filled by addColPivots or by addPivots once xDLbQ has reached xqLbQ.
            /// </summary>
            private OZList<zZmZ> xoLbQ;
            /// <summary>
            /// Value pivots from addValPivots; in the code here only the copy constructor reads
            /// them, rebuilding each one for the new component.
            /// </summary>
            private OZList<zZmZ> xpLbQ;
            /// <summary>
            /// Number of row pivots that addPivots sends to xnLbQ before it switches to the column
            /// list; set by setRowNum.
            /// </summary>
            private int xqLbQ;
            private int xrLbQ;
            /// <summary>
            /// Innermost width of both value grids. addValueTitleLabel starts a new xxLbQ row after
            /// this many entries, and addValueLabel wraps the last xyLbQ index at the same count.
            /// </summary>
            private int xsLbQ;
            /// <summary>
            /// Label lists per page; getLabels returns the entry for one page index.
            /// </summary>
            private OZList<OZList<OZList<OZCBaseComponent>>> xtLbQ;
            private OZList<OZList<OZCBaseComponent>> xuLbQ;
            private OZList<OZList<OZCBaseComponent>> xvLbQ;
            private OZList<OZCBaseComponent> xwLbQ;
            /// <summary>
            /// Value-title shapes in rows of xsLbQ entries. Traversals walk xBLbQ rows when x4KbQ
            /// is set and xALbQ rows otherwise.
            /// </summary>
            private OZList<OZList<OZCrossTabShape>> xxLbQ;
            /// <summary>
            /// Value labels indexed [0..xALbQ)[0..xBLbQ)[0..xsLbQ); addValueLabel fills them in
            /// that nested order and several methods walk the full grid.
            /// </summary>
            private OZList<OZList<OZList<CrossTabLabel>>> xyLbQ;
            private bool xzLbQ;
            private int xALbQ;
            private int xBLbQ;
            private OZGroupedDataSet xkjbQ;
            private oz.client.util.OZDataTable_Cross xCLbQ;
            /// <summary>
            /// Running count of addPivots calls, compared with xqLbQ to route each new pivot.
            /// </summary>
            private int xDLbQ;
            /// <summary>
            /// Row and column cursor for addValueTitleLabel.
            /// </summary>
            private int xELbQ;
            private int xFLbQ;
            /// <summary>
            /// Outer, middle and inner cursor for addValueLabel.
            /// </summary>
            private int xGLbQ;
            private int xHLbQ;
            private int xILbQ;
            /// <summary>
            /// Fixed-title counts. makeCT reads each as a number of leading top-level tree nodes
            /// and replaces it with the summed getFixedLabelCount of those nodes.
            /// </summary>
            private int xJLbQ;
            private int xKLbQ;
            /// <summary>
            /// Limits passed to makeCT, stored before any layout work.
            /// </summary>
            private OZLimit xLLbQ;
            private OZLimit xMLbQ;
            protected bool xeLbQ;
            /// <summary>
            /// When set, value-title shapes from xxLbQ take part in event dispatch, data binding
            /// and name lookup, and add one header level in makeCT.
            /// </summary>
            protected bool xNLbQ;
            /// <summary>
            /// Chooses the side of the value titles. When set, xBLbQ rows are used, they follow the
            /// column pivots and makeCT adds the extra level to the column depth. When clear, xALbQ
            /// rows are used, they follow the row pivots and the level goes to the row depth.
            /// </summary>
            protected bool x4KbQ;
            protected bool xOLbQ;
            private LineShape xPLbQ;
            /// <summary>
            /// Main-title lines from addMainTitles; bound, dispatched and searched last in each
            /// traversal.
            /// </summary>
            private OZList<LineShape> xQLbQ;
            private double xRLbQ;
            private double xSLbQ;
            private bool xUrQ;
            private bool xTLbQ;
            private bool xULbQ;
            /// <summary>
            /// Labels whose rowCell and colCell links makeCT clears before it empties this list.
            /// </summary>
            private OZList<CrossTabLabel> xVLbQ;
            /// <summary>
            /// Row and column node lists. makeCT creates them fresh on each run and reads them
            /// after makeValueCell; the largest X1abq() plus one gives each header depth. clear()
            /// sets them back to null.
            /// </summary>
            private OZList<OZXCrossNode> xWLbQ;
            private OZList<OZXCrossNode> xXLbQ;
            /// <summary>
            /// Integer arrays created by makeCT and set to null again by clear().
            /// </summary>
            private IntArray xYLbQ;
            private IntArray xZLbQ;
            private zWuZ x1LbQ;
            private int x2LbQ;
            private int x3LbQ;
            private int x4LbQ;
            private int x5LbQ;
            protected bool x6LbQ;
            private bool x7LbQ;
            private bool x8LbQ;
            private int x9LbQ;
            private bool xaMbQ;
            private bool xbMbQ;
            /// <summary>
            /// When set, makeCT allocates and zeroes xiMbQ and resets xjMbQ before auto-sizing.
            /// </summary>
            private bool xcMbQ;
            private int xdMbQ;
            private int xeMbQ;
            private int xfMbQ;
            private int xgMbQ;
            private int xhMbQ;
            private double xjMbQ;
            private int x6ubQ;
            private string x8KbQ = string.Empty;
            private string xa4Q = string.Empty;
            private IntArray xiMbQ = new IntArray();

            /// <summary>
            /// Creates an empty crosstab of component type 33. It has 0.125 borders and empty dash
            /// patterns on all four sides, NaN dash offsets, and corner radii from
            /// OZBorderRadius.XFCq(). xnLbQ, xoLbQ and xpLbQ are not created here, so they must be
            /// assigned before addPivots or the add*Pivots methods run.
            /// </summary>
            public CrosstabComponent(OZContainer p) 
                  : base(p) {
                  setType(33);
                  xa4Q = "";
                  xqLbQ = 0;
                  xrLbQ = 0;
                  xsLbQ = 0;
                  xALbQ = 0;
                  xBLbQ = 0;
                  xDLbQ = xELbQ = xFLbQ = xGLbQ = xHLbQ = xILbQ = xJLbQ = xKLbQ = 0;
                  xeLbQ = xNLbQ = x4KbQ = xzLbQ = false;
                  xQLbQ = new OZList<LineShape>();
                  xRLbQ = xSLbQ = 0.0;
                  xUrQ = xTLbQ = xULbQ = false;
                  x2LbQ = x3LbQ = x4LbQ = x5LbQ = 0;
                  x6LbQ = false;
                  // x7LbQ and x8LbQ start true; every other flag set in this constructor starts
                  // false.
                  x7LbQ = x8LbQ = true;
                  xaMbQ = false;
                  xbMbQ = false;
                  xcMbQ = false;
                  xdMbQ = 1;
                  setBorderTop(new OZBorderThick(0.125));
                  setBorderLeft(new OZBorderThick(0.125));
                  setBorderBottom(new OZBorderThick(0.125));
                  setBorderRight(new OZBorderThick(0.125));
                  setBorderDashTop(new OZStrokeDash(""));
                  setBorderDashLeft(new OZStrokeDash(""));
                  setBorderDashBottom(new OZStrokeDash(""));
                  setBorderDashRight(new OZStrokeDash(""));
                  setBorderDashOffsetTop(double.NaN);
                  setBorderDashOffsetLeft(double.NaN);
                  setBorderDashOffsetBottom(double.NaN);
                  setBorderDashOffsetRight(double.NaN);
                  setBorderRadiusTopLeft(OZBorderRadius.XFCq());
                  setBorderRadiusTopRight(OZBorderRadius.XFCq());
                  setBorderRadiusBottomRight(OZBorderRadius.XFCq());
                  setBorderRadiusBottomLeft(OZBorderRadius.XFCq());
                  xeMbQ = 0;
                  xfMbQ = 0;
                  x9LbQ = 0;
                  xxLbQ = new OZList<OZList<OZCrossTabShape>>();
                  xyLbQ = new OZList<OZList<OZList<CrossTabLabel>>>();
                  x1LbQ = new zWuZ();
                  xkjbQ = null;
                  xjMbQ = 0.0;
                  x6ubQ = 0;
                  xCLbQ = null;
            }

            /// <summary>
            /// Copies another crosstab under parent p. Scalar settings are copied, while title
            /// lines, value-title shapes, value labels and pivots are cloned or rebuilt with this
            /// component as their parent. The dependent working state is not carried over: xiMbQ
            /// keeps its fresh empty array and xjMbQ is reset to 0.
            /// </summary>
            public CrosstabComponent(CrosstabComponent comp, OZContainer p) 
                  : base(comp, p) {
                  x6ubQ = comp.x6ubQ;
                  xFmbQ = comp.xFmbQ;
                  xa4Q = comp.xa4Q;
                  x8KbQ = comp.x8KbQ;
                  xqLbQ = comp.xqLbQ;
                  xrLbQ = comp.xrLbQ;
                  xsLbQ = comp.xsLbQ;
                  xALbQ = comp.xALbQ;
                  xBLbQ = comp.xBLbQ;
                  xDLbQ = comp.xDLbQ;
                  xELbQ = comp.xELbQ;
                  xFLbQ = comp.xFLbQ;
                  xGLbQ = comp.xGLbQ;
                  xHLbQ = comp.xHLbQ;
                  xILbQ = comp.xILbQ;
                  xeLbQ = comp.xeLbQ;
                  // Fixed-title counts carry over only from a source with fixed titles; otherwise
                  // they start at zero, and makeCT's expansion step then has nothing to sum.
                  if (xeLbQ) {
                        xJLbQ = comp.xJLbQ;
                        xKLbQ = comp.xKLbQ;
                  } else {
                        xJLbQ = 0;
                        xKLbQ = 0;
                  }
                  xNLbQ = comp.xNLbQ;
                  x4KbQ = comp.x4KbQ;
                  xzLbQ = comp.xzLbQ;
                  xQLbQ = new OZList<LineShape>();
                  {
                        var t182 = 0;
                        for (; t182 < comp.xQLbQ.size(); t182++) {
                              // Each title line is cloned with this component passed in, so the
                              // copy gets its own line objects.
                              xQLbQ.push((LineShape)comp.xQLbQ.get(t182).Clone(this));
                        }
                  }
                  xRLbQ = comp.xRLbQ;
                  xSLbQ = comp.xSLbQ;
                  xUrQ = comp.xUrQ;
                  xTLbQ = comp.xTLbQ;
                  xULbQ = comp.xULbQ;
                  x2LbQ = comp.x2LbQ;
                  x3LbQ = comp.x3LbQ;
                  x4LbQ = comp.x4LbQ;
                  x5LbQ = comp.x5LbQ;
                  x6LbQ = comp.x6LbQ;
                  x7LbQ = comp.x7LbQ;
                  x8LbQ = comp.x8LbQ;
                  xaMbQ = comp.xaMbQ;
                  xbMbQ = comp.xbMbQ;
                  xcMbQ = comp.xcMbQ;
                  xdMbQ = comp.xdMbQ;
                  xeMbQ = comp.xeMbQ;
                  xfMbQ = comp.xfMbQ;
                  x9LbQ = comp.x9LbQ;
                  // Rebuilt row by row in the source's shape. Null slots stay null at the same
                  // indexes, so later walks over xALbQ or xBLbQ rows of xsLbQ entries line up with
                  // the source.
                  xxLbQ = new OZList<OZList<OZCrossTabShape>>();
                  {
                        int t181;
                        var t184 = comp.xxLbQ.size();
                        var t183 = 0;
                        OZList<OZCrossTabShape> t186, t187;
                        int t188;
                        for (; t183 < t184; t183++) {
                              t186 = new OZList<OZCrossTabShape>();
                              xxLbQ.push(t186);
                              t187 = comp.xxLbQ.get(t183);
                              t188 = t187.size();
                              t181 = 0;
                              for (; t181 < t188; t181++) {
                                    if (t187.GetAt(t181) != null) {
                                          t186.Add((OZCrossTabShape)t187.GetAt(t181).Clone(this));
                                    } else {
                                          t186.Add(t187.GetAt(t181));
                                    }
                              }
                        }
                  }
                  // Same cell-by-cell rebuild one level deeper, keeping every [a][b][s] position
                  // and every null slot of the source grid.
                  xyLbQ = new OZList<OZList<OZList<CrossTabLabel>>>();
                  {
                        var t189 = comp.xyLbQ.size();
                        var t191 = 0;
                        OZList<OZList<CrossTabLabel>> t192, t193;
                        for (; t191 < t189; t191++) {
                              t192 = new OZList<OZList<CrossTabLabel>>();
                              xyLbQ.push(t192);
                              t193 = comp.xyLbQ.get(t191);
                              {
                                    var t176 = t193.size();
                                    OZList<CrossTabLabel> t196, t197;
                                    int t198, t200;
                                    var t195 = 0;
                                    for (; t195 < t176; t195++) {
                                          t196 = new OZList<CrossTabLabel>();
                                          t192.push(t196);
                                          t197 = t193.get(t195);
                                          t200 = t197.size();
                                          t198 = 0;
                                          for (; t198 < t200; t198++) {
                                                if (t197.GetAt(t198) != null) {
                                                      t196.Add((CrossTabLabel)t197.GetAt(t198).Clone(this));
                                                } else {
                                                      t196.Add(t197.GetAt(t198));
                                                }
                                          }
                                    }
                              }
                        }
                  }
                  // A fresh zWuZ instead of the source's one.
                  x1LbQ = new zWuZ();
                  // Page labels, data set and xVLbQ are assigned straight from the source, without
                  // the element-wise cloning used for the grids above.
                  xtLbQ = comp.xtLbQ;
                  xkjbQ = comp.xkjbQ;
                  xVLbQ = comp.xVLbQ;
                  // Each pivot is rebuilt through the zZmZ constructor that takes this component.
                  // Null entries are added as they are, so list positions match the source for all
                  // three pivot lists.
                  xnLbQ = new OZList<zZmZ>();
                  for (int t185 = 0; t185 < comp.xnLbQ.GetCount(); t185++) {
                        if (comp.xnLbQ.GetAt(t185) == null) {
                              xnLbQ.Add(comp.xnLbQ.GetAt(t185));
                        } else {
                              xnLbQ.Add(new zZmZ(comp.xnLbQ.GetAt(t185), this));
                        }
                  }
                  xoLbQ = new OZList<zZmZ>();
                  for (int t194 = 0; t194 < comp.xoLbQ.GetCount(); t194++) {
                        if (comp.xoLbQ.GetAt(t194) == null) {
                              xoLbQ.Add(comp.xoLbQ.GetAt(t194));
                        } else {
                              xoLbQ.Add(new zZmZ(comp.xoLbQ.GetAt(t194), this));
                        }
                  }
                  xpLbQ = new OZList<zZmZ>();
                  for (int t175 = 0; t175 < comp.xpLbQ.GetCount(); t175++) {
                        if (comp.xpLbQ.GetAt(t175) == null) {
                              xpLbQ.Add(comp.xpLbQ.GetAt(t175));
                        } else {
                              xpLbQ.Add(new zZmZ(comp.xpLbQ.GetAt(t175), this));
                        }
                  }
                  // Reset to 0.0 rather than copied; makeCT sets it again when xcMbQ is on.
                  xjMbQ = 0.0;
            }

            public string getODIName() {
                  // ODI name, passed with the data-set name to GetDataSourceWithOwner in
                  // makeCrossRef.
                  return xa4Q;
            }

            public void setODIName(string s) {
                  xa4Q = s;
            }

            public override bool isAutoSize() {
                  return xUrQ;
            }

            public void setAutoSize(bool b) {
                  xUrQ = b;
            }

            /// <summary>
            /// Returns the flag set by setFixedPosition.
            /// </summary>
            public bool XCMq() {
                  return xTLbQ;
            }

            public void setFixedPosition(bool b) {
                  xTLbQ = b;
            }

            /// <summary>
            /// Returns the fixed-title flag. It controls whether the copy constructor keeps xJLbQ
            /// and xKLbQ, and whether makeCT expands them.
            /// </summary>
            public bool Xm2q() {
                  return xeLbQ;
            }

            public void setFixedTitle(bool b) {
                  xeLbQ = b;
            }

            /// <summary>
            /// Returns the flag set by setListType, true by default.
            /// </summary>
            public bool Xn2q() {
                  return x7LbQ;
            }

            public void setListType(bool b) {
                  x7LbQ = b;
            }

            /// <summary>
            /// Returns the flag set by setMergeCell.
            /// </summary>
            public bool Xo2q() {
                  return xaMbQ;
            }

            public void setMergeCell(bool b) {
                  xaMbQ = b;
            }

            /// <summary>
            /// Appends a main-title line. Nulls are accepted; every traversal skips them.
            /// </summary>
            public void addMainTitles(LineShape mt) {
                  xQLbQ.push(mt);
            }

            public void setMainTitleShape(LineShape mainTitle) {
                  xPLbQ = mainTitle;
            }

            /// <summary>
            /// Returns the main-title shape stored by setMainTitleShape; the copy constructor does
            /// not assign it.
            /// </summary>
            public LineShape Xi2q() {
                  return xPLbQ;
            }

            /// <summary>
            /// Xh2q and Xk2q return xRLbQ and xSLbQ. The default constructor sets both to 0.0, the
            /// copy constructor copies them, and nothing shown here changes them.
            /// </summary>
            public double Xh2q() {
                  return xRLbQ;
            }

            public double Xk2q() {
                  return xSLbQ;
            }

            /// <summary>
            /// Always reports success. The name is only stored, and makeCrossRef later uses it
            /// through X1sq to look up the data set.
            /// </summary>
            public bool setDataSetName(string name) {
                  x8KbQ = name;
                  return true;
            }

            public string X1sq() {
                  return x8KbQ;
            }

            /// <summary>
            /// Always returns true. makeCrossRef replaces this value with the data set it resolves.
            /// </summary>
            public bool setDataSet(OZGroupedDataSet dataSource) {
                  xkjbQ = dataSource;
                  return true;
            }

            public OZGroupedDataSet Xf1q() {
                  return xkjbQ;
            }

            public void setRowNum(int n) {
                  // Set this before the first addPivots call, because addPivots compares its
                  // running count against it.
                  xqLbQ = n;
            }

            public void setColNum(int n) {
                  xrLbQ = n;
            }

            /// <summary>
            /// Delegates to the copy constructor, so the clone gets cloned children and a fresh
            /// zWuZ.
            /// </summary>
            public override OZCBaseComponent Clone(OZContainer p) {
                  CrosstabComponent ret = new CrosstabComponent(this, p);
                  return ret;
            }

            public void setFitToRightMargin(int nFitToRightMargin) {
                  xfMbQ = nFitToRightMargin;
            }

            public int Xc2q() {
                  return xfMbQ;
            }

            /// <summary>
            /// Runs event nEventID on this component, then on its children in a fixed order. The
            /// order is value labels sorted by layout, row-pivot labels, row-side value titles,
            /// column-pivot labels, column-side value titles, and main-title lines.
            /// </summary>
            public override void RunEventLoop(int nEventID) {
                  _OnEvent(nEventID);
                  var t233 = new OZList<OZCBaseComponent>();
                  OZCBaseComponent t236;
                  var t234 = 0;
                  int t238, t239;
                  // x4KbQ decides whether the xBLbQ index or the xsLbQ index varies slower. With
                  // xBLbQ=2 and xsLbQ=2, set gives b0s0, b0s1, b1s0, b1s1 and clear gives b0s0,
                  // b1s0, b0s1, b1s1.
                  for (; t234 < xALbQ; t234++) {
                        if (x4KbQ) {
                              t238 = 0;
                              for (; t238 < xBLbQ; t238++) {
                                    t239 = 0;
                                    for (; t239 < xsLbQ; t239++) {
                                          t236 = xyLbQ.GetAt(t234).GetAt(t238).GetAt(t239);
                                          if (t236 != null) {
                                                t233.Add(t236);
                                          }
                                    }
                              }
                        } else {
                              t239 = 0;
                              for (; t239 < xsLbQ; t239++) {
                                    t238 = 0;
                                    for (; t238 < xBLbQ; t238++) {
                                          t236 = xyLbQ.GetAt(t234).GetAt(t238).GetAt(t239);
                                          if (t236 != null) {
                                                t233.Add(t236);
                                          }
                                    }
                              }
                        }
                  }
                  // Only the value labels gathered so far are sorted by layout; everything
                  // appended below keeps its insertion order.
                  OZContainer.SortCompsByLayOut(t233);
                  zZmZ t250;
                  OZCBaseComponent t241;
                  OZCBaseComponent t245;
                  {
                        var t246 = 0;
                        // First pass over row pivots, in forward order, adds labels whose xfTbQ
                        // entry starts with PRE in any letter case. A shorter entry is compared by
                        // whatever substr returns.
                        for (; t246 < xnLbQ.GetSize(); t246++) {
                              t250 = xnLbQ.GetAt(t246);
                              if (t250 != null && t250.X4abq() == false) {
                                    t238 = 0;
                                    for (; t238 < t250.xhTbQ; t238++) {
                                          if (zyuZ.CompareNoCase(zyuZ.substr(t250.xfTbQ.GetAt(t238), 0, 3), "PRE") == 0) {
                                                t233.Add(t250.xgTbQ.GetAt(t238));
                                          }
                                    }
                              }
                        }
                        // The second pass walks the pivots from last to first and adds each
                        // pivot's own label from XFhbq before its other labels. Each label is
                        // therefore added in exactly one pass.
                        t246 = xnLbQ.GetSize() - 1;
                        for (; t246 >= 0; t246--) {
                              t250 = xnLbQ.GetAt(t246);
                              if (t250 != null && t250.X4abq() == false) {
                                    t233.Add(t250.XFhbq());
                                    t238 = 0;
                                    for (; t238 < t250.xhTbQ; t238++) {
                                          if (zyuZ.CompareNoCase(zyuZ.substr(t250.xfTbQ.GetAt(t238), 0, 3), "PRE") != 0) {
                                                t233.Add(t250.xgTbQ.GetAt(t238));
                                          }
                                    }
                              }
                        }
                        // Row-side value titles are added only when titles are shown and x4KbQ is
                        // clear. Entries go in without a null check, and nulls are skipped at
                        // dispatch.
                        if (xNLbQ == true) {
                              if (x4KbQ == false) {
                                    t246 = 0;
                                    for (; t246 < xALbQ; t246++) {
                                          t238 = 0;
                                          for (; t238 < xsLbQ; t238++) {
                                                t233.Add(xxLbQ.GetAt(t246).GetAt(t238));
                                          }
                                    }
                              }
                        }
                        // Column pivots get the same two passes as the row pivots: PRE labels
                        // forward, then title label and remaining labels in reverse pivot order.
                        t246 = 0;
                        for (; t246 < xoLbQ.GetSize(); t246++) {
                              t250 = xoLbQ.GetAt(t246);
                              if (t250 != null && t250.X4abq() == false) {
                                    t238 = 0;
                                    for (; t238 < t250.xhTbQ; t238++) {
                                          if (zyuZ.CompareNoCase(zyuZ.substr(t250.xfTbQ.GetAt(t238), 0, 3), "PRE") == 0) {
                                                t233.Add(t250.xgTbQ.GetAt(t238));
                                          }
                                    }
                              }
                        }
                        t246 = xoLbQ.GetSize() - 1;
                        for (; t246 >= 0; t246--) {
                              t250 = xoLbQ.GetAt(t246);
                              if (t250 != null && t250.X4abq() == false) {
                                    t233.Add(t250.XFhbq());
                                    t238 = 0;
                                    for (; t238 < t250.xhTbQ; t238++) {
                                          if (zyuZ.CompareNoCase(zyuZ.substr(t250.xfTbQ.GetAt(t238), 0, 3), "PRE") != 0) {
                                                t233.Add(t250.xgTbQ.GetAt(t238));
                                          }
                                    }
                              }
                        }
                        // Column-side value titles, over xBLbQ rows, follow the column pivots when
                        // x4KbQ is set.
                        if (xNLbQ == true) {
                              if (x4KbQ == true) {
                                    t246 = 0;
                                    for (; t246 < xBLbQ; t246++) {
                                          t238 = 0;
                                          for (; t238 < xsLbQ; t238++) {
                                                t233.Add(xxLbQ.GetAt(t246).GetAt(t238));
                                          }
                                    }
                              }
                        }
                        t246 = 0;
                        for (; t246 < xQLbQ.GetSize(); t246++) {
                              t241 = xQLbQ.GetAt(t246);
                              if (t241 != null) {
                                    t233.Add(t241);
                              }
                        }
                        // The count is taken once. Dispatch follows list order and skips null
                        // entries, including empty value-title slots.
                        var t244 = t233.GetCount();
                        t246 = 0;
                        for (; t246 < t244; t246++) {
                              t245 = t233.get(t246);
                              if (t245 != null) {
                                    t245.RunEventLoop(nEventID);
                              }
                        }
                  }
            }

            /// <summary>
            /// Resolves the data set from the ODI name and data-set name, then sets owner xncbQ and
            /// that data set on each child reached. Pivot labels, value titles and main titles also
            /// run their own makeCrossRef. Pivot title labels from XFhbq and value labels only get
            /// owner and data set.
            /// </summary>
            public override void makeCrossRef() {
                  // x6ubQ is passed through a local by reference. The updated value is written
                  // back and then passed to every setDataSource call below.
                  var t374 = x6ubQ;
                  // Any data set given earlier through setDataSet is replaced by the one resolved
                  // here.
                  xkjbQ = GetDataSourceWithOwner(xa4Q, X1sq(), ref t374);
                  x6ubQ = t374;
                  int t376, t377;
                  zZmZ t373;
                  OZCrossTabShape t366;
                  CrossTabLabel t371;
                  LineShape t372;
                  {
                        var t378 = 0;
                        for (; t378 < xnLbQ.GetSize(); t378++) {
                              t373 = xnLbQ.GetAt(t378);
                              if (t373 != null && t373.X4abq() == false) {
                                    var t379 = t373.XFhbq();
                                    t379.setOwner(xncbQ);
                                    t379.setDataSource(xkjbQ, x6ubQ);
                                    t376 = 0;
                                    for (; t376 < t373.xhTbQ; t376++) {
                                          t366 = t373.xgTbQ.GetAt(t376);
                                          if (t366 != null) {
                                                t366.setOwner(xncbQ);
                                                t366.setDataSource(xkjbQ, x6ubQ);
                                                t366.makeCrossRef();
                                          }
                                    }
                              }
                        }
                        t378 = 0;
                        for (; t378 < xoLbQ.GetSize(); t378++) {
                              t373 = xoLbQ.GetAt(t378);
                              if (t373 != null && t373.X4abq() == false) {
                                    var t379 = t373.XFhbq();
                                    t379.setOwner(xncbQ);
                                    t379.setDataSource(xkjbQ, x6ubQ);
                                    t376 = 0;
                                    for (; t376 < t373.xhTbQ; t376++) {
                                          t366 = t373.xgTbQ.GetAt(t376);
                                          if (t366 != null) {
                                                t366.setOwner(xncbQ);
                                                t366.setDataSource(xkjbQ, x6ubQ);
                                                t366.makeCrossRef();
                                          }
                                    }
                              }
                        }
                        // Value titles are bound only when shown, over xBLbQ rows when x4KbQ is
                        // set and xALbQ rows otherwise, matching RunEventLoop.
                        if (xNLbQ == true) {
                              if (x4KbQ == true) {
                                    t378 = 0;
                                    for (; t378 < xBLbQ; t378++) {
                                          t376 = 0;
                                          for (; t376 < xsLbQ; t376++) {
                                                t366 = xxLbQ.get(t378).get(t376);
                                                if (t366 != null) {
                                                      t366.setOwner(xncbQ);
                                                      t366.setDataSource(xkjbQ, x6ubQ);
                                                      t366.makeCrossRef();
                                                }
                                          }
                                    }
                              } else {
                                    t378 = 0;
                                    for (; t378 < xALbQ; t378++) {
                                          t376 = 0;
                                          for (; t376 < xsLbQ; t376++) {
                                                t366 = xxLbQ.get(t378).get(t376);
                                                if (t366 != null) {
                                                      t366.setOwner(xncbQ);
                                                      t366.setDataSource(xkjbQ, x6ubQ);
                                                      t366.makeCrossRef();
                                                }
                                          }
                                    }
                              }
                        }
                        // Value labels are walked over the full xALbQ by xBLbQ by xsLbQ grid, so
                        // xyLbQ must hold that many nested slots.
                        t378 = 0;
                        for (; t378 < xALbQ; t378++) {
                              t376 = 0;
                              for (; t376 < xBLbQ; t376++) {
                                    for (t377 = 0; t377 < xsLbQ; t377++) {
                                          t371 = xyLbQ.get(t378).get(t376).get(t377);
                                          if (t371 != null) {
                                                t371.setOwner(xncbQ);
                                                t371.setDataSource(xkjbQ, x6ubQ);
                                          }
                                    }
                              }
                        }
                        // Main-title lines are bound last and run their own cross-reference step.
                        t378 = 0;
                        for (; t378 < xQLbQ.GetSize(); t378++) {
                              t372 = xQLbQ.get(t378);
                              if (t372 != null) {
                                    t372.setOwner(xncbQ);
                                    t372.setDataSource(xkjbQ, x6ubQ);
                                    t372.makeCrossRef();
                              }
                        }
                  }
            }

            /// <summary>
            /// Routes pivots by call order: the first xqLbQ calls go to the row list and later ones
            /// to the column list. With xqLbQ=2, three calls give row, row, column. xDLbQ only
            /// grows, so a later setRowNum affects only pivots added after it.
            /// </summary>
            public void addPivots(zZmZ p) {
                  if (xDLbQ < xqLbQ) {
                        xnLbQ.add(p);
                  } else {
                        xoLbQ.add(p);
                  }
                  xDLbQ++;
            }

            public void addRowPivots(zZmZ p) {
                  // Appends to the row list without advancing xDLbQ, so it does not shift the
                  // split that addPivots applies.
                  xnLbQ.add(p);
            }

            public void addColPivots(zZmZ p) {
                  xoLbQ.add(p);
            }

            public void addValPivots(zZmZ p) {
                  xpLbQ.add(p);
            }

            /// <summary>
            /// Writes shapes into xxLbQ row by row, starting a new row after xsLbQ entries. With
            /// xsLbQ=3, four calls fill (0,0), (0,1), (0,2), (1,0). It uses set, so the row list at
            /// xELbQ must already exist with room for index xFLbQ.
            /// </summary>
            public void addValueTitleLabel(OZCrossTabShape shape) {
                  xxLbQ.get(xELbQ).set(xFLbQ++, shape);
                  if (xFLbQ == xsLbQ) {
                        xELbQ++;
                        xFLbQ = 0;
                  }
            }

            /// <summary>
            /// Fills xyLbQ with xsLbQ as the inner width and xBLbQ as the middle width. With both
            /// equal to 2, five calls fill [0][0][0], [0][0][1], [0][1][0], [0][1][1], [1][0][0].
            /// The nested slots must already exist, because set is used.
            /// </summary>
            public void addValueLabel(CrossTabLabel shape) {
                  xyLbQ.get(xGLbQ).get(xHLbQ).set(xILbQ++, shape);
                  if (xILbQ == xsLbQ) {
                        xHLbQ++;
                        xILbQ = 0;
                        if (xHLbQ == xBLbQ) {
                              xGLbQ++;
                              xHLbQ = 0;
                        }
                  }
            }

            /// <summary>
            /// Sets owner xncbQ on the same children makeCrossRef reaches, in the same order and
            /// with the same null and X4abq() checks. It neither binds data nor calls makeCrossRef
            /// on them.
            /// </summary>
            public void Xl2q() {
                  int t302, t303;
                  zZmZ t301;
                  OZCrossTabShape t298;
                  {
                        var t304 = 0;
                        for (; t304 < xnLbQ.GetSize(); t304++) {
                              t301 = xnLbQ.GetAt(t304);
                              if (t301 != null && t301.X4abq() == false) {
                                    t301.XFhbq().setOwner(xncbQ);
                                    t302 = 0;
                                    for (; t302 < t301.xhTbQ; t302++) {
                                          t298 = t301.xgTbQ.GetAt(t302);
                                          if (t298 != null) {
                                                t298.setOwner(xncbQ);
                                          }
                                    }
                              }
                        }
                        t304 = 0;
                        for (; t304 < xoLbQ.GetSize(); t304++) {
                              t301 = xoLbQ.GetAt(t304);
                              if (t301 != null && t301.X4abq() == false) {
                                    t301.XFhbq().setOwner(xncbQ);
                                    t302 = 0;
                                    for (; t302 < t301.xhTbQ; t302++) {
                                          t298 = t301.xgTbQ.GetAt(t302);
                                          if (t298 != null) {
                                                t298.setOwner(xncbQ);
                                          }
                                    }
                              }
                        }
                        // Value-title rows follow the same x4KbQ choice of xBLbQ or xALbQ as the
                        // other traversals.
                        if (xNLbQ == true) {
                              if (x4KbQ == true) {
                                    t304 = 0;
                                    for (; t304 < xBLbQ; t304++) {
                                          t302 = 0;
                                          for (; t302 < xsLbQ; t302++) {
                                                t298 = xxLbQ.get(t304).get(t302);
                                                if (t298 != null) {
                                                      t298.setOwner(xncbQ);
                                                }
                                          }
                                    }
                              } else {
                                    t304 = 0;
                                    for (; t304 < xALbQ; t304++) {
                                          t302 = 0;
                                          for (; t302 < xsLbQ; t302++) {
                                                t298 = xxLbQ.get(t304).get(t302);
                                                if (t298 != null) {
                                                      t298.setOwner(xncbQ);
                                                }
                                          }
                                    }
                              }
                        }
                        t304 = 0;
                        for (; t304 < xALbQ; t304++) {
                              t302 = 0;
                              for (; t302 < xBLbQ; t302++) {
                                    for (t303 = 0; t303 < xsLbQ; t303++) {
                                          CrossTabLabel t299 = xyLbQ.get(t304).get(t302).get(t303);
                                          if (t299 != null) {
                                                t299.setOwner(xncbQ);
                                          }
                                    }
                              }
                        }
                        t304 = 0;
                        for (; t304 < xQLbQ.GetSize(); t304++) {
                              LineShape t300 = xQLbQ.get(t304);
                              if (t300 != null) {
                                    t300.setOwner(xncbQ);
                              }
                        }
                  }
            }

            /// <summary>
            /// Finds a child by name in this order: row pivots, column pivots, value titles, value
            /// labels, main titles. The first match wins; nothing else is searched after it.
            /// </summary>
            public override OZCBaseComponent getComponentByName(string name) {
                  OZCBaseComponent ret = null;
                  var t231 = false;
                  int t230;
                  zZmZ t289;
                  OZCrossTabShape t297;
                  var t299 = 0;
                  for (; t299 < xnLbQ.size(); t299++) {
                        t289 = xnLbQ.get(t299);
                        if (t289 != null && t289.X4abq() == false) {
                              // A match on a pivot's title label returns that pivot's XGhbq(), not
                              // the label from XFhbq() whose name matched.
                              if (JavaStringMethods.equals(t289.XFhbq().getName(), name)) {
                                    ret = t289.XGhbq();
                                    return ret;
                              }
                              t230 = 0;
                              for (; t230 < t289.xhTbQ; t230++) {
                                    t297 = t289.xgTbQ.get(t230);
                                    if (t297 != null && JavaStringMethods.equals(t297.getName(), name)) {
                                          ret = t297;
                                          return ret;
                                    }
                              }
                        }
                  }
                  t299 = 0;
                  for (; t299 < xoLbQ.size(); t299++) {
                        t289 = xoLbQ.get(t299);
                        if (t289 != null && t289.X4abq() == false) {
                              if (JavaStringMethods.equals(t289.XFhbq().getName(), name)) {
                                    ret = t289.XGhbq();
                                    return ret;
                              }
                              t230 = 0;
                              for (; t230 < t289.xhTbQ; t230++) {
                                    t297 = t289.xgTbQ.get(t230);
                                    if (t297 != null && JavaStringMethods.equals(t297.getName(), name)) {
                                          ret = t297;
                                          return ret;
                                    }
                              }
                        }
                  }
                  // Value titles are searched only when shown, over the rows x4KbQ selects.
                  if (xNLbQ == true) {
                        if (x4KbQ == true) {
                              t299 = 0;
                              for (; t299 < xBLbQ; t299++) {
                                    t230 = 0;
                                    for (; t230 < xsLbQ; t230++) {
                                          t297 = xxLbQ.get(t299).get(t230);
                                          if (t297 != null && JavaStringMethods.equals(t297.getName(), name)) {
                                                ret = t297;
                                                return ret;
                                          }
                                    }
                              }
                        } else {
                              t299 = 0;
                              for (; t299 < xALbQ; t299++) {
                                    t230 = 0;
                                    for (; t230 < xsLbQ; t230++) {
                                          t297 = xxLbQ.get(t299).get(t230);
                                          if (t297 != null && JavaStringMethods.equals(t297.getName(), name)) {
                                                ret = t297;
                                                return ret;
                                          }
                                    }
                              }
                        }
                  }
                  t299 = 0;
                  for (; t299 < xALbQ; t299++) {
                        t230 = 0;
                        for (; t230 < xBLbQ; t230++) {
                              for (var t222 = 0; t222 < xsLbQ; t222++) {
                                    CrossTabLabel t295 = xyLbQ.get(t299).get(t230).get(t222);
                                    if (t295 != null && JavaStringMethods.equals(t295.getName(), name)) {
                                          ret = t295;
                                          return ret;
                                    }
                              }
                        }
                  }
                  t299 = 0;
                  for (; t299 < xQLbQ.size(); t299++) {
                        LineShape t296 = xQLbQ.get(t299);
                        if (t296 != null && JavaStringMethods.equals(t296.getName(), name)) {
                              ret = t296;
                              return ret;
                        }
                  }
                  // t231 is never set to true, so a search that reaches this point returns null.
                  if (t231 == false) {
                        ret = null;
                  }
                  return ret;
            }

            /// <summary>
            /// Returns the label rows for page pagesIdx, or a new empty list when the index is at
            /// or past the page count.
            /// </summary>
            public OZList<OZList<OZCBaseComponent>> getLabels(int pagesIdx) {
                  if (pagesIdx < xtLbQ.size()) {
                        return xtLbQ.get(pagesIdx);
                  }
                  return new OZList<OZList<OZCBaseComponent>>();
            }

            /// <summary>
            /// Drops makeCT's working state: node lists, int arrays and xCLbQ. The tree parameters
            /// are set to null only inside this method, which leaves the caller's variables
            /// unchanged.
            /// </summary>
            protected void clear(ChatTree pRowTree, ChatTree pColTree) {
                  xWLbQ = null;
                  xXLbQ = null;
                  xYLbQ = null;
                  xZLbQ = null;
                  pRowTree = null;
                  pColTree = null;
                  xCLbQ = null;
            }

            /// <summary>
            /// Builds the crosstab layout in steps. It makes row and column trees, expands
            /// fixed-title counts, fills value cells, works out header depths and runs auto-sizing.
            /// It then builds row titles, column titles, common values and pages. A false result
            /// from makeTree or autoSizeProcess_ calls clear and returns before any titles or pages
            /// are built.
            /// </summary>
            public void makeCT(OZLimit init, OZLimit newOne, bool b) {
                  int a;
                  ChatTree c, d;
                  int t274;
                  // Fresh working lists for this run; the depth loops below read xWLbQ and xXLbQ
                  // after makeValueCell has run.
                  xWLbQ = new OZList<OZXCrossNode>();
                  xXLbQ = new OZList<OZXCrossNode>();
                  xYLbQ = new IntArray();
                  xZLbQ = new IntArray();
                  xLLbQ = init;
                  xMLbQ = newOne;
                  xULbQ = b;
                  a = 0;
                  c = new ChatTree();
                  d = new ChatTree();
                  if (makeTree(c, d) == false) {
                        clear(c, d);
                        return;
                  }
                  // On entry xJLbQ counts leading top-level row nodes and becomes the sum of
                  // getFixedLabelCount over them; with xJLbQ=2 and counts 3 and 1 it becomes 4.
                  // xKLbQ is expanded the same way on the column tree. Both are overwritten, so
                  // the stored values change on each run.
                  if (xeLbQ == true) {
                        if (xJLbQ > 0) {
                              int t276;
                              t276 = 0;
                              a = 0;
                              for (; a < xJLbQ; a++) {
                                    t276 += getFixedLabelCount(c.Xdnbq().XOabq().get(a));
                              }
                              xJLbQ = t276;
                        }
                        if (xKLbQ > 0) {
                              int t279;
                              t279 = 0;
                              a = 0;
                              for (; a < xKLbQ; a++) {
                                    t279 += getFixedLabelCount(d.Xdnbq().XOabq().get(a));
                              }
                              xKLbQ = t279;
                        }
                  }
                  makeValueCell(c, d);
                  // g is the row header depth, the largest X1abq() among row nodes plus one.
                  // Values 0, 2, 1 give g=3, and an empty list leaves g at 0.
                  int g = 0;
                  a = 0;
                  int h;
                  for (; a < xWLbQ.size(); a++) {
                        h = xWLbQ.get(a).X1abq() + 1;
                        g = zyuZ.__max(g, h);
                  }
                  // t289 and t292 keep the depths before any value-title level is added;
                  // makeRowTitle and makeColTitle receive both the adjusted and the kept values.
                  var t289 = g;
                  int l = 0;
                  for (a = 0; a < xXLbQ.size(); a++) {
                        int k;
                        k = xXLbQ.get(a).X1abq() + 1;
                        l = zyuZ.__max(l, k);
                  }
                  var t292 = l;
                  // Shown value titles add one level to the side x4KbQ selects: row depth g when
                  // clear, column depth l when set.
                  if (xNLbQ == true) {
                        if (x4KbQ == false) {
                              g++;
                        } else {
                              l++;
                        }
                  }
                  int m;
                  int n;
                  IntArray t259;
                  // When xcMbQ is set, xiMbQ gets one zeroed slot per row level, plus one if the
                  // first row node's X4abq() is true. g=3 with that flag gives 4 slots. This reads
                  // xWLbQ.get(0), so the row list must be non-empty here.
                  if (xcMbQ == true) {
                        t274 = g;
                        if (xWLbQ.get(0).X4abq() == true) {
                              t274++;
                        }
                        m = t274;
                        xiMbQ = new IntArray(m);
                        n = 0;
                        t259 = xiMbQ;
                        if (t259 != null) {
                              for (; n < m; n++) {
                                    t259.set(n, 0);
                              }
                        }
                        xjMbQ = 0.0;
                  }
                  // Auto-sizing uses the adjusted depths. A false result abandons the layout after
                  // releasing the working state.
                  if (autoSizeProcess_(g, l, c, d) == false) {
                        clear(c, d);
                        return;
                  }
                  // Fixed value cells are checked only when fixed titles are on and at least one
                  // expanded count is non-zero.
                  if (xeLbQ == true) {
                        if (xJLbQ != 0 || xKLbQ != 0) {
                              IsPossibleSetFixedValueCells(c, d);
                        }
                  }
                  // Row titles, column titles, common values and pages are built in this order,
                  // and makePageSet receives both title results.
                  var t293 = makeRowTitle(c, g, l, t289);
                  var t294 = makeColTitle(d, g, l, t292);
                  makeCommonValues(g, l);
                  makePageSet(g, l, t293, t294);
                  // Working state is released once pages exist. Then each label in xVLbQ loses its
                  // row and column cell links and the list is emptied, so it starts empty for the
                  // next run.
                  clear(c, d);
                  CrossTabLabel t258;
                  int q = xVLbQ.GetCount();
                  for (a = 0; a < q; a++) {
                        t258 = xVLbQ.GetAt(a);
                        t258.rowCell = null;
                        t258.colCell = null;
                  }
                  xVLbQ.RemoveAll();
            }
      }
