/*
 * Script-tree nodes for a report script interpreter, each of which evaluates its child nodes,
 * takes their values from the shared value stack xgbQ.xn8cQ and leaves one result for the
 * enclosing expression. zFvZ pushes dateValue.get(xx7cQ) wrapped in zwxZ. zNvZ, zPvZ and zQvZ run
 * the dbavg, dbmax and dbmin group functions through zoxZ.getCalculatedValue2, and zOvZ runs
 * dbfreq through zoxZ.freq. Each group node first looks up a grouped dataset with
 * OZDataSourceFinder. When none is found, it pushes a zero placeholder if xgbQ.xH8cQ is set and
 * otherwise raises an OZScriptException, and it also raises one when there is no current component
 * in xgbQ.xzcbQ.
 */
#pragma warning disable 1591

using System;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Printing;

using System.Windows.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Ink;
using System.Windows.Markup;

using Xceed.Wpf.Toolkit;

/// <summary>
/// Evaluates a single argument and, when it is a zfBZ date value, pushes dateValue.get(xx7cQ) as a
/// zwxZ.
/// </summary>
internal class zFvZ : ReportScriptNode {
    /// <summary>
    /// Selector handed to zfBZ.get. Both constructors set it to -1, so any other selector has to be
    /// assigned after construction and before interpret runs.
    /// </summary>
    public int xx7cQ;

    public zFvZ(int i) : base(i) {
        xx7cQ = -1;
    }

    public zFvZ(OZScriptContext p, int i) : base(p, i) {
        xx7cQ = -1;
    }

    public override void interpret()  {
        zfBZ dateValue = null;
        ((ReportScriptNode) jjtGetChild(0)).interpret();
        // Child 0 has just pushed its value, so this pop takes exactly that argument and removes
        // it from the stack.
        object argument = (object) xgbQ.xn8cQ.pop();
        try {
            // A value of any other type makes the cast throw InvalidCastException, which the catch
            // below turns into a script error naming the argument.
            dateValue = (zfBZ) argument;
        } catch (Exception) {
            throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ": getDate: 1th argument must be 'Date' type: '" + ((object) argument) + "'");
        }
        // The popped argument is replaced by this one result, so the stack depth grows by one
        // overall.
        xgbQ.xn8cQ.push(new zwxZ(dateValue.get(xx7cQ)));
    }
}

/// <summary>
/// dbavg node: averages field x1jQ over the dataset located through xDZbQ and xl7cQ, optionally
/// limited to a start/end range given by two child expressions.
/// </summary>
internal class zNvZ : ReportScriptNode {
    public string xDZbQ;
    public string xl7cQ;
    public string x1jQ;

    public zNvZ(OZScriptContext p, int i) : base(p, i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public zNvZ(int i) : base(i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public override void interpret()  {
        // Without xgbQ.xmjbQ the node does nothing and pushes no value at all.
        if (xgbQ.xmjbQ != null) {
            if (xgbQ.xzcbQ != null)  {
                IReportDataSource dataSource = null;
                int dataIndex = 0;
                int startIndex = -1;
                int endIndex = -1;
                // The finder also writes the row or group position into dataIndex through the ref
                // parameter; the empty-string argument is passed the same way in every group node
                // here.
                dataSource = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ, xgbQ.xo8cQ, xgbQ.xp8cQ, xgbQ.xzcbQ, xDZbQ, xl7cQ, "", ref dataIndex);

                if (dataSource == null) {
                    // With xH8cQ set, a missing dataset is not an error: the node yields 0 so
                    // evaluation can go on.
                    if (xgbQ.xH8cQ) {
                        // The range children are still evaluated and both values are popped, so
                        // they do not stay on the stack beneath the placeholder.
                        if (xycQ != null && xycQ.length() > 0) {
                            ((ReportScriptNode) jjtGetChild(0)).interpret();
                            ((ReportScriptNode) jjtGetChild(1)).interpret();
                            // Child 1 was interpreted last, so this first pop returns its value
                            // and that value becomes startIndex; child 0's value becomes endIndex.
                            object startValue = xgbQ.xn8cQ.pop();
                            object endValue = xgbQ.xn8cQ.pop();
                            startIndex = ((zwxZ) startValue).intValue();
                            endIndex = ((zwxZ) endValue).intValue();
                        }

                        try {
                            xgbQ.xn8cQ.push(new zvxZ( 0 ) );
                        } catch (OZDataBindException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + ex.GetErrorMessageSuper());
                        } catch (OZNullFieldException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + ex.GetErrorMessageSuper());
                        } catch (Exception ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + JavaStringMethods.getMessage(ex));
                        }
                        return;
                    }   else {
                        // Code 3 here, where every other error in these nodes uses 2. The message
                        // quotes xl7cQ after the xgbQ.xqQ prefix.
                        throw new OZScriptException(xlQ, xe8cQ, 3, xgbQ.xqQ + ": You must select dataset: " + xl7cQ);
                   }
                }
                // A negative index from the finder is clamped to 0 before it reaches the
                // calculator. For example, -1 becomes 0.
                if (dataIndex < 0) {
                    dataIndex = 0;
                }

                // A new calculator is built on each evaluation from the report context and the
                // component's XDYq() value, so no state carries over between calls.
                zoxZ calculator = new zoxZ(xgbQ.xmjbQ, xgbQ.xzcbQ.XDYq());
                // The calculator's parent is the component's owner when it has one; otherwise the
                // component itself, if it is a OZContainer. If neither applies, no parent is set.
                if (xgbQ.xzcbQ.getOwner() != null) {
                    calculator.setParent(xgbQ.xzcbQ.getOwner());
                } else if (xgbQ.xzcbQ is OZContainer) {
                    calculator.setParent((OZContainer) ((object) xgbQ.xzcbQ));
                }

                // Reset to -1 so that, without range children, the calculator gets -1/-1. The same
                // pair is passed for the two arguments before true.
                startIndex = -1;
                endIndex = -1;
                if (xycQ != null && xycQ.length() > 0) {
                    ((ReportScriptNode) jjtGetChild(0)).interpret();
                    ((ReportScriptNode) jjtGetChild(1)).interpret();
                    object startValue = xgbQ.xn8cQ.pop();
                    object endValue = xgbQ.xn8cQ.pop();
                    // These casts are outside the try block, so a range value that is not a zwxZ
                    // surfaces as an InvalidCastException instead of an OZScriptException.
                    startIndex = ((zwxZ) startValue).intValue();
                    endIndex = ((zwxZ) endValue).intValue();
                }

                try {
                    // The leading 2 selects the aggregate for dbavg. The dbmax and dbmin nodes
                    // pass 3 and 4 to the same method with otherwise identical arguments.
                    xgbQ.xn8cQ.push(new zvxZ(calculator.getCalculatedValue2(2, (OZGroupedDataSet)dataSource, dataIndex, x1jQ, -1, -1, true, startIndex, endIndex)));
                } catch (OZDataBindException ex) {
                    // Exceptions from the data layer are rewrapped with a "dbavg:" prefix. The two
                    // OZ-specific types supply their text through GetErrorMessageSuper; any other
                    // exception goes through JavaStringMethods.getMessage.
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + ex.GetErrorMessageSuper());
                } catch (OZNullFieldException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + ex.GetErrorMessageSuper());
                } catch (Exception ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbavg: " + JavaStringMethods.getMessage(ex));
                }
            }   else {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "group function (dbsum, dbavg, ... etc) can be called only in OZ Component.");
            }
        }
    }
}

/// <summary>
/// dbfreq node: counts in field x1jQ of the located dataset using a string argument from child 0,
/// and reports the count as a zwxZ.
/// </summary>
internal class zOvZ : ReportScriptNode {
    internal string xDZbQ;
    internal string xl7cQ;
    internal string x1jQ;

    public zOvZ(OZScriptContext p, int i) : base(p, i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public zOvZ(int i) : base(i) {
       xDZbQ = "";
       xl7cQ = "";
       x1jQ = "";
    }

    public override void interpret()  {
        if (xgbQ.xmjbQ != null) {
            if (xgbQ.xzcbQ != null)  {
                IReportDataSource dataSource = null;
                int dataIndex = 0;
                string argument = "";
                dataSource = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ, xgbQ.xo8cQ, xgbQ.xp8cQ, xgbQ.xzcbQ, xDZbQ, xl7cQ, "", ref dataIndex);

                if (dataSource == null) {
                    if (xgbQ.xH8cQ) {
                        ((ReportScriptNode) jjtGetChild(0)).interpret();
                        // The argument is read from the last stack slot without popping it, so the
                        // string stays on the stack after the count is added.
                        if (xgbQ.xn8cQ.@get(xgbQ.xn8cQ.length() - 1) is string)  {
                            argument = JavaStringMethods.toString(xgbQ.xn8cQ.@get(xgbQ.xn8cQ.length() - 1));
                        }   else {
                           // A non-string argument, numbers included, is rejected before any
                           // placeholder is added.
                           throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: argument must be string!");
                        }

                        try {
                            // This node stores its result with add rather than push, and as zwxZ
                            // rather than the zvxZ the other group nodes use.
                            xgbQ.xn8cQ.@add(new zwxZ( 0 ) );
                        } catch (OZDataBindException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + ex.GetErrorMessageSuper());
                        } catch (OZNullFieldException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + ex.GetErrorMessageSuper());
                        } catch (Exception ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + JavaStringMethods.getMessage(ex));
                        }
                        return;
                    }   else {
                        throw new OZScriptException(xlQ, xe8cQ, 3, xgbQ.xqQ + ": You must select dataset: " + xl7cQ);
                   }
                }
                // Same clamping as in dbavg: a negative index from the finder becomes 0.
                if (dataIndex < 0) {
                    dataIndex = 0;
                }

                zoxZ calculator = new zoxZ(xgbQ.xmjbQ, xgbQ.xzcbQ.XDYq());
                if (xgbQ.xzcbQ.getOwner() != null) {
                    calculator.setParent(xgbQ.xzcbQ.getOwner());
                } else if (xgbQ.xzcbQ is OZContainer) {
                    calculator.setParent((OZContainer) ((object) xgbQ.xzcbQ));
                }
                // Reset before child 0 is evaluated again on this path. Only the non-placeholder
                // path reaches here, so the child is interpreted once per call.
                argument = "";

                ((ReportScriptNode) jjtGetChild(0)).interpret();
                if (xgbQ.xn8cQ.@get(xgbQ.xn8cQ.length() - 1) is string)  {
                    argument = JavaStringMethods.toString( xgbQ.xn8cQ.@get(xgbQ.xn8cQ.length() - 1) );
                }   else {
                   throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: argument must be string!");
                }

                try {
                    // The two -1 values fill the same positions as in the getCalculatedValue2
                    // calls. No start/end range is read for dbfreq.
                    xgbQ.xn8cQ.@add(new zwxZ(calculator.freq((OZGroupedDataSet)dataSource, dataIndex, x1jQ, argument, -1, -1)));
                } catch (OZDataBindException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + ex.GetErrorMessageSuper());
                } catch (OZNullFieldException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + ex.GetErrorMessageSuper());
                } catch (Exception ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbfreq: " + JavaStringMethods.getMessage(ex));
                }
            }   else {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "group function (dbsum, dbavg, dbfreq ...) can be called only in OZ Component.");
            }
        }
    }
}

/// <summary>
/// dbmax node: the same flow as the dbavg node, with a different aggregate selector and "dbmax:"
/// error prefixes.
/// </summary>
internal class zPvZ : ReportScriptNode {
    public string xDZbQ;
    public string xl7cQ;
    public string x1jQ;

    public zPvZ(OZScriptContext p, int i) : base(p, i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public zPvZ(int i) : base(i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public override void interpret()  {
        if (xgbQ.xmjbQ != null) {
            if (xgbQ.xzcbQ != null)  {
                IReportDataSource dataSource = null;
                int dataIndex = 0;
                int startIndex = -1;
                int endIndex = -1;
                dataSource = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ, xgbQ.xo8cQ, xgbQ.xp8cQ, xgbQ.xzcbQ, xDZbQ, xl7cQ, "", ref dataIndex);

                if (dataSource == null) {
                    if (xgbQ.xH8cQ) {
                        // Range values are popped here only to keep them off the stack. The
                        // placeholder below does not depend on them.
                        if (xycQ != null && xycQ.length() > 0) {
                            ((ReportScriptNode) jjtGetChild(0)).interpret();
                            ((ReportScriptNode) jjtGetChild(1)).interpret();
                            object startValue = xgbQ.xn8cQ.pop();
                            object endValue = xgbQ.xn8cQ.pop();
                            // As in dbavg, child 1's value becomes startIndex and child 0's value
                            // becomes endIndex.
                            startIndex = ((zwxZ) startValue).intValue();
                            endIndex = ((zwxZ) endValue).intValue();
                        }

                        try {
                            xgbQ.xn8cQ.push(new zvxZ( 0 ) );
                        } catch (OZDataBindException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + ex.GetErrorMessageSuper());
                        } catch (OZNullFieldException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + ex.GetErrorMessageSuper());
                        } catch (Exception ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + JavaStringMethods.getMessage(ex));
                        }
                        return;
                    }   else {
                        throw new OZScriptException(xlQ, xe8cQ, 3, xgbQ.xqQ + ": You must select dataset: " + xl7cQ);
                   }
                }
                if (dataIndex < 0) {
                    dataIndex = 0;
                }

                zoxZ calculator = new zoxZ(xgbQ.xmjbQ, xgbQ.xzcbQ.XDYq());
                if (xgbQ.xzcbQ.getOwner() != null) {
                    calculator.setParent(xgbQ.xzcbQ.getOwner());
                } else if (xgbQ.xzcbQ is OZContainer) {
                    calculator.setParent((OZContainer) ((object) xgbQ.xzcbQ));
                }

                startIndex = -1;
                endIndex = -1;
                if (xycQ != null && xycQ.length() > 0) {
                    ((ReportScriptNode) jjtGetChild(0)).interpret();
                    ((ReportScriptNode) jjtGetChild(1)).interpret();
                    object startValue = xgbQ.xn8cQ.pop();
                    object endValue = xgbQ.xn8cQ.pop();
                    startIndex = ((zwxZ) startValue).intValue();
                    endIndex = ((zwxZ) endValue).intValue();
                }

                try {
                    // Selector 3 for dbmax. startIndex/endIndex stay -1 when no range children
                    // were given.
                    xgbQ.xn8cQ.push(new zvxZ(calculator.getCalculatedValue2(3, (OZGroupedDataSet)dataSource, dataIndex, x1jQ, -1, -1, true, startIndex, endIndex)));
                } catch (OZDataBindException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + ex.GetErrorMessageSuper());
                } catch (OZNullFieldException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + ex.GetErrorMessageSuper());
                } catch (Exception ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmax: " + JavaStringMethods.getMessage(ex));
                }
            }   else {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "group function (dbsum, dbavg, ... etc) can be called only in OZ Component.");
            }
        }
    }
}

/// <summary>
/// dbmin node: same flow as dbmax, with selector 4 and "dbmin:" error prefixes.
/// </summary>
internal class zQvZ : ReportScriptNode {
    public string xDZbQ;
    public string xl7cQ;
    public string x1jQ;

    public zQvZ(OZScriptContext p, int i) : base(p, i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public zQvZ(int i) : base(i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public override void interpret()  {
        if (xgbQ.xmjbQ != null) {
            if (xgbQ.xzcbQ != null) {
                // Declared before the lookup, unlike the sibling nodes. The values are reset to -1
                // again before the real calculation anyway.
                int startIndex = -1;
                int endIndex = -1;

                IReportDataSource dataSource = null;
                int dataIndex = 0;
                dataSource = OZDataSourceFinder.getDataSource(xgbQ.xmjbQ, xgbQ.xo8cQ, xgbQ.xp8cQ, xgbQ.xzcbQ, xDZbQ, xl7cQ, "", ref dataIndex);

                if (dataSource == null) {
                    if (xgbQ.xH8cQ) {
                        if (xycQ != null && xycQ.length() > 0) {
                            ((ReportScriptNode) jjtGetChild(0)).interpret();
                            ((ReportScriptNode) jjtGetChild(1)).interpret();
                            object startValue = xgbQ.xn8cQ.pop();
                            object endValue = xgbQ.xn8cQ.pop();
                            startIndex = ((zwxZ) startValue).intValue();
                            endIndex = ((zwxZ) endValue).intValue();
                        }

                        try {
                            xgbQ.xn8cQ.push(new zvxZ( 0 ) );
                        } catch (OZDataBindException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + ex.GetErrorMessageSuper());
                        } catch (OZNullFieldException ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + ex.GetErrorMessageSuper());
                        } catch (Exception ex) {
                            throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + JavaStringMethods.getMessage(ex));
                        }
                        return;
                    }
                    // With no else around it, this throw is reached only when the dataset is
                    // missing and xH8cQ is false, because the branch above returns.
                    throw new OZScriptException(xlQ, xe8cQ, 3, xgbQ.xqQ + ": You must select dataset: " + xl7cQ);
                }
                if (dataIndex < 0) {
                    dataIndex = 0;
                }

                zoxZ calculator = new zoxZ(xgbQ.xmjbQ, xgbQ.xzcbQ.XDYq());
                if (xgbQ.xzcbQ.getOwner() != null) {
                    calculator.setParent(xgbQ.xzcbQ.getOwner());
                } else if (xgbQ.xzcbQ is OZContainer) {
                    calculator.setParent((OZContainer) ((object) xgbQ.xzcbQ));
                }

                startIndex = -1;
                endIndex = -1;
                if (xycQ != null && xycQ.length() > 0) {
                    ((ReportScriptNode) jjtGetChild(0)).interpret();
                    ((ReportScriptNode) jjtGetChild(1)).interpret();
                    object startValue = xgbQ.xn8cQ.pop();
                    object endValue = xgbQ.xn8cQ.pop();
                    startIndex = ((zwxZ) startValue).intValue();
                    endIndex = ((zwxZ) endValue).intValue();
                }

                try {
                    // Selector 4 for dbmin. The result goes onto the stack as zvxZ, like dbavg and
                    // dbmax.
                    xgbQ.xn8cQ.push(new zvxZ(calculator.getCalculatedValue2(4, (OZGroupedDataSet)dataSource, dataIndex, x1jQ, -1, -1, true, startIndex, endIndex)));
                } catch (OZDataBindException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + ex.GetErrorMessageSuper());
                } catch (OZNullFieldException ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + ex.GetErrorMessageSuper());
                } catch (Exception ex) {
                    throw new OZScriptException(xlQ, xe8cQ, 2, "dbmin: " + JavaStringMethods.getMessage(ex));
                }
            }   else {
                // Raised when a script calls dbmin outside a component context, which is when
                // xgbQ.xzcbQ is null.
                throw new OZScriptException(xlQ, xe8cQ, 2, "group function (dbsum, dbavg, ... etc) can be called only in OZ Component.");
            }
        }
    }
}

/// <summary>
/// Carries the same three string fields as the group-function nodes above.
/// </summary>
internal class zRvZ : ReportScriptNode {
    public string xDZbQ;
    public string xl7cQ;
    public string x1jQ;

    /// <summary>
    /// Both constructors start the three fields as empty strings, as in the sibling nodes.
    /// </summary>
    public zRvZ(OZScriptContext p, int i) : base(p, i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public zRvZ(int i) : base(i) {
        xDZbQ = "";
        xl7cQ = "";
        x1jQ = "";
    }

    public override void interpret()  {

     }
}
