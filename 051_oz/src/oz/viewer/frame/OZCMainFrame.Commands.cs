/*
 * Turns a text command from script into viewer actions. ScriptFunction lowercases the command and
 * holds m_bRunFromScript true while it runs. It then either calls the matching controller handler
 * or acts on the frame's report views directly. The commands open, help and about run before any
 * report is needed. Every other command needs GetDocument() to return a document, and with none
 * open only save_memorystream gets an answer, as a posted callback. Commands match either whole or
 * by a prefix ending in '=', and the text after it is the argument. The saveeformdata, comment and
 * input commands work only when Environment.s_beForm is set, and nCommentFlag bits choose the
 * refreshes that follow a comment command.
 */
using oz.cframework.cp;
using oz.cframework.cp.io;
using oz.util;
using oz.viewer.common;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.ozz;
using oz.viewer.report;
using oz.viewer.util;
using oz.viewer.view;
using System;
using System.Drawing.Printing;
namespace oz.viewer.frame {
    using System.Drawing.Imaging;

    internal partial class OZCMainFrame {

        /// <summary>
        /// Runs one script command against the frame's reports. Matching uses zyuZ.CompareNoCase on
        /// the lowered text, and a command that matches nothing is ignored without error.
        /// nCommentFlag is read only in the eForm branch and in the follow-up block at the end. Bit
        /// 1 resets the comment screen tool and repaints comments. Bit 2 shows or hides every
        /// comment bar according to the comment option's IsAll(). Bit 4 repaints comments on the
        /// active view.
        /// </summary>
        public void ScriptFunction(string command, int nCommentFlag) {
            // endedit returns before m_bRunFromScript is touched, so it leaves the flag and every
            // view as they were.
            if (zyuZ.CompareNoCase(command, "endedit") == 0) {
                return;//2014.07.31 add
            }
            // Set by the comment commands in the eForm branch, so the flag-driven refresh at the
            // end runs once, after the command itself.
            bool bComment = false;
            // The whole command is lowered here, so any argument after '=' reaches its handler in
            // lowercase, including the file names of the saveeformdata commands.
            command = command.ToLower();
            // Stays true while the handlers run. Each early return below clears it first, and the
            // last line clears it on the normal path.
            m_bRunFromScript = true;
            // open, help and about run before the document check, so they work with no report
            // loaded. When a document exists, no later branch matches them, so they do nothing
            // more.
            if (zyuZ.CompareNoCase(command, "open") == 0) {
                controller.OnOZZOpen();
            } else if (zyuZ.CompareNoCase(command, "help") == 0) {
                controller.OnViewerHelp();
            } else if (zyuZ.CompareNoCase(command, "about") == 0) {
                controller.OnAppAbout();
            }
            // Every command from here on works on a loaded report, and doc is the frame's current
            // document.
            OZCViewerReportDoc doc = GetDocument();
            if (doc == null) {
                m_bRunFromScript = false;
                // With no document, save_memorystream still answers its caller unless
                // mi.VIEWER_TYPE is 2. It posts message 1127 naming the callback
                // OZExportMemoryStreamCallBack with a single "{}" argument. Any other command is
                // dropped here.
                if (zyuZ.CompareNoCase(command, "save_memorystream") == 0 && mi.VIEWER_TYPE != 2) {
                    String sFunctionName = "OZExportMemoryStreamCallBack";
                    OZList<string> arg = new OZList<string>();
                    arg.Add("{}");
                    PostMessage_Flash(1127, sFunctionName, arg);
                }
                return;
            }
            // Any command whose first four characters are "save" enters this branch. The
            // exact-name exports below and the eForm saveeformdata forms share it, and a
            // save-prefixed name that matches none of them does nothing.
            if (JavaStringMethods.length(command) >= 4 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 4), "save") == 0) {
                if (zyuZ.CompareNoCase(command, "save") == 0) {
                    controller.OnFileEtcsave();
                } else if (zyuZ.CompareNoCase(command, "save_memorystream") == 0) {
                    // The reference-count record is created once and bound to the document index
                    // current at that first call. Later calls reuse it unchanged, even if another
                    // document has become active since.
                    if (m_pMemExportRefCountInfo == null) {
                        m_pMemExportRefCountInfo = new OZMemExportRefCountInfo();
                        m_pMemExportRefCountInfo.m_nDocIndex = doc.GetDocIndex();
                    }
                    // The memory export map is loaded only when GetMemExportFileMap() still
                    // returns null, so later calls reuse the one already loaded.
                    if (GetMemExportFileMap() == null) {
                        preLoadMemExport();
                    }
                    // CheckIn and CheckOut bracket the save in try/finally, so the check-out runs
                    // even when OnFileEtcsave throws and every check-in is paired with a
                    // check-out.
                    try {
                        MemExportCheckIn();
                        controller.OnFileEtcsave();
                    } finally {
                        MemExportCheckOut();
                    }
                } else if (zyuZ.CompareNoCase(command, "savedm") == 0) {
                    controller.OnHCData();
                } else if (zyuZ.CompareNoCase(command, "saveozd") == 0) {
                    controller.OnExportOZD();
                } else if (zyuZ.CompareNoCase(command, "savepdf") == 0) {
                    controller.OnExportPDF();
                } else if (zyuZ.CompareNoCase(command, "savexls") == 0) {
                    controller.OnExportXLS();
                } else if (zyuZ.CompareNoCase(command, "savexlsx") == 0) {
                    controller.OnExportXLSX();
                } else if (zyuZ.CompareNoCase(command, "savedoc") == 0) {
                    controller.OnExportDOC();
                } else if (zyuZ.CompareNoCase(command, "saveppt") == 0) {
                    controller.OnExportPPT();
                } else if (zyuZ.CompareNoCase(command, "savehtml") == 0) {
                    controller.OnExportHTML();
                } else if (zyuZ.CompareNoCase(command, "savetxt") == 0) {
                    controller.OnExportTXT();
                } else if (zyuZ.CompareNoCase(command, "savecsv") == 0) {
                    controller.OnExportCSV();
                } else if (zyuZ.CompareNoCase(command, "savetiff") == 0) {
                    controller.OnExportTIF();
                } else if (zyuZ.CompareNoCase(command, "savesvg") == 0) {
                    controller.OnExportSVG();
                } else if (zyuZ.CompareNoCase(command, "savejpg") == 0) {
                    controller.OnExportJPG();
                } else if (zyuZ.CompareNoCase(command, "savehwp") == 0) {
                    controller.OnExportHWP();
                } else if (zyuZ.CompareNoCase(command, "savehan97") == 0) {
                    controller.OnExportHML97();
                } else if (zyuZ.CompareNoCase(command, "savemht") == 0) {
                    controller.OnExportMht();
                } else if (zyuZ.CompareNoCase(command, "savepng") == 0) {
                    controller.OnExportPNG();
                } else if (zyuZ.CompareNoCase(command, "savegif") == 0) {
                    controller.OnExportGIF();
                }
                // The eForm data saves are tested after the exact-name exports, and only in the
                // eForm environment. Their prefixes cannot collide, because the fourteenth
                // character is '=' in saveeformdata= and '_' in the other two.
                if (oz.cframework.cp.io.Environment.s_beForm) {
                    if (JavaStringMethods.length(command) > 18 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 18), "saveeformdata_all=") == 0) {
                        int i = command.IndexOf("=");
                        String filename = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                        if (JavaStringMethods.length(filename) > 0) {
                            global::common.io.CJDataOutputStream jos = null;
                            try {
                                // The file starts with the int 1003 and then a record count. Any
                                // exception while writing is swallowed, so the caller gets no
                                // error, and the stream is closed afterwards whenever it was
                                // opened.
                                jos = new global::common.io.CJDataOutputStream(new java.io.BufferedOutputStream(new global::common.io.@file.OZFileOutputStream(filename)));
                                jos.writeInt(1003);
                                // The record count covers each open view plus the closed documents
                                // each view reports. Example: two views whose GetClosedDocCount()
                                // returns 1 and 0 give 2 + 1 = 3.
                                int nCount = 0;
                                OZCViewerReportDoc _doc = null;
                                for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                    _doc = m_wndContainer.GetAt(j).GetDocument();
                                    nCount += _doc.GetClosedDocCount();
                                }
                                jos.writeInt(m_wndContainer.GetSize() + nCount);
                                // A single COZZManager, built with empty strings and both flags
                                // true, writes the inputs of every view.
                                COZZManager ozzManager = new COZZManager("", "", true, true, this);
                                // The second pass writes each view's inputs in container order. It
                                // passes that view's closed-document count, the same figure added
                                // into the header total above.
                                for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                    _doc = m_wndContainer.GetAt(j).GetDocument();
                                    int nCount1 = _doc.GetClosedDocCount();
                                    ozzManager.SaveEFormInputs(jos, _doc.GetReportManager(), _doc.GetOptAll(), nCount1);
                                }
                            } catch (Exception e) {
                            }
                            // The close has its own try, so a failing close is swallowed as well
                            // and cannot undo the write already done.
                            if (jos != null) {
                                try {
                                    jos.close();
                                } catch (Exception e) {
                                }
                            }
                        }

                    } else if (JavaStringMethods.length(command) > 14 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 14), "saveeformdata=") == 0) {
                        int i = command.IndexOf("=");
                        String filename = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                        if (JavaStringMethods.length(filename) > 0) {
                            global::common.io.CJDataOutputStream jos = null;
                            try {
                                jos = new global::common.io.CJDataOutputStream(new java.io.BufferedOutputStream(new global::common.io.@file.OZFileOutputStream(filename)));
                                jos.writeInt(1003);
                                jos.writeInt(1);
                                COZZManager ozzManager = new COZZManager("", "", true, true, this);
                                ozzManager.SaveEFormInputs(jos, doc.GetReportManager(), doc.GetOptAll());
                            } catch (Exception e) {
                            }
                            if (jos != null) {
                                try {
                                    jos.close();
                                } catch (Exception e) {
                                }
                            }
                        }
                    } else if (JavaStringMethods.length(command) > 17 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 17), "saveeformdata_at=") == 0) {
                        int i = command.IndexOf("=");
                        String str = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                        String filename = "";
                        int nTargetDoc = -1;
                        if (JavaStringMethods.length(str) > 0) {
                            try {
                                i = str.IndexOf("=");
                                // i > 0 rejects an empty index such as =out.dat. If the parse
                                // throws an OZCException, it is swallowed before filename is set,
                                // so the write below is skipped.
                                if (i > 0) {
                                    nTargetDoc = Convertor.strToInt(JavaStringMethods.substring(str, 0, i));
                                    filename = JavaStringMethods.substring(str, i + 1, JavaStringMethods.length(str));
                                }
                            } catch (OZCException e) {
                            }
                        }
                        // The write needs an index of 0 or more, a non-empty file name, and a view
                        // that FindView returns for that index.
                        if (JavaStringMethods.length(filename) > 0 && nTargetDoc > -1) {
                            OZCViewerReportView _wnd = FindView(nTargetDoc);
                            if (_wnd != null) {
                                // doc is replaced by the chosen view's document for this write
                                // only, and nothing after the save branch reads it again.
                                doc = _wnd.GetDocument();
                                global::common.io.CJDataOutputStream jos = null;
                                try {
                                    jos = new global::common.io.CJDataOutputStream(new java.io.BufferedOutputStream(new global::common.io.@file.OZFileOutputStream(filename)));
                                    jos.writeInt(1003);
                                    jos.writeInt(1);
                                    COZZManager ozzManager = new COZZManager("", "", true, true, this);
                                    ozzManager.SaveEFormInputs(jos, doc.GetReportManager(), doc.GetOptAll());
                                } catch (Exception e) {
                                }

                                if (jos != null) {
                                    try {
                                        jos.close();
                                    } catch (Exception e) {
                                    }
                                }
                            }
                        }
                    }
                }
            } else if (zyuZ.CompareNoCase(command, "print") == 0) {
                controller.OnFilePrint();
            } else if (zyuZ.CompareNoCase(command, "navigator") == 0) {
                controller.OnPageControl();
            } else if (zyuZ.CompareNoCase(command, "vhome") == 0) {
                // vhome, vprev, vnext and vend call the Top, Up, Down and Bottom page handlers.
                // The h-prefixed names below call the Leftmost, Left, Right and Rightmost handlers
                // instead.
                controller.OnPageTop();
            } else if (zyuZ.CompareNoCase(command, "vprev") == 0) {
                controller.OnPageUp();
            } else if (zyuZ.CompareNoCase(command, "vnext") == 0) {
                controller.OnPageDown();
            } else if (zyuZ.CompareNoCase(command, "vend") == 0) {
                controller.OnPageBottom();
            }

            else if (zyuZ.CompareNoCase(command, "hhome") == 0) {
                controller.OnPageLeftmost();
            } else if (zyuZ.CompareNoCase(command, "hprev") == 0) {
                controller.OnPageLeft();
            } else if (zyuZ.CompareNoCase(command, "hnext") == 0) {
                controller.OnPageRight();
            } else if (zyuZ.CompareNoCase(command, "hend") == 0) {
                controller.OnPageRightmost();
            } else if (zyuZ.CompareNoCase(command, "zoomout") == 0) {
                controller.OnZoomOut();
            } else if (zyuZ.CompareNoCase(command, "zoomin") == 0) {
                controller.OnZoomIn();
            } else if (zyuZ.CompareNoCase(command, "resetzoom") == 0) {
                controller.OnZoomReset();
            } else if (zyuZ.CompareNoCase(command, "refresh") == 0) {
                controller.OnOptRefresh();
            } else if (zyuZ.CompareNoCase(command, "inputparam") == 0) {
                controller.OnOptParameters();
            }

            else if (zyuZ.CompareNoCase(command, "close") == 0) {
                controller.OnFileClose();
            } else if (zyuZ.CompareNoCase(command, "closeall") == 0) {
                controller.OnFileCloseAll();
            } else if (zyuZ.CompareNoCase(command, "showtree") == 0) {
                controller.OnViewReportExplorer();
            } else if (zyuZ.CompareNoCase(command, "showthumbnail") == 0) {
                controller.OnViewReportThumbnail();
            }

            else if (zyuZ.CompareNoCase(command, "attachmemo") == 0) {
                controller.OnOptLabel();
            } else if (zyuZ.CompareNoCase(command, "attachline") == 0) {
                controller.OnOptAddLine();
            } else if (zyuZ.CompareNoCase(command, "attacharrow") == 0) {
                controller.OnOptAddArrow();
            } else if (zyuZ.CompareNoCase(command, "attachrectangle") == 0) {
                controller.OnOptAddRectangle();
            } else if (zyuZ.CompareNoCase(command, "attachcircle") == 0) {
                controller.OnOptAddCircle();
            }

                // ADD 2007.10.31 Idea:SCRIPTING
            else if (zyuZ.CompareNoCase(command, "find") == 0) {
                // find hands over to controller.OnSearch. find_silent, further down, builds the
                // search from the stored find options and calls FindReplaceInternal directly.
                controller.OnSearch();
            } else if (zyuZ.CompareNoCase(command, "mail") == 0) {
                controller.OnSendMail();
            } else if (zyuZ.CompareNoCase(command, "next") == 0) {
                // next, prev, home and end are separate from the v- and h-prefixed names above and
                // go to the Next and Previous handlers.
                controller.OnPageNext();
            } else if (zyuZ.CompareNoCase(command, "end") == 0) {
                controller.OnPageNextmost(false);
            } else if (zyuZ.CompareNoCase(command, "end_all") == 0) {
                // end and home pass false, and their _all forms pass true, to the same handler.
                controller.OnPageNextmost(true);
            } else if (zyuZ.CompareNoCase(command, "prev") == 0) {
                controller.OnPagePrevious();
            } else if (zyuZ.CompareNoCase(command, "home") == 0) {
                controller.OnPagePreviousmost(false);
            } else if (zyuZ.CompareNoCase(command, "home_all") == 0) {
                controller.OnPagePreviousmost(true);
            } else if (JavaStringMethods.length(command) > 9 && zyuZ._tcsnicmp(command, "movepage=", 9) == 0) {
                int i = command.IndexOf('=');
                // Everything after the first '=' goes to KEY_MOVEPAGE as text, without parsing
                // here. The length test above only makes sure that text is not empty.
                controller.KEY_MOVEPAGE(command.Substring(i + 1));
            }

            else if (zyuZ.CompareNoCase(command, "parameter") == 0) {
                controller.OnSearchParam();
            }

                // ADD 2007.11.1 Idea:SCRIPTING
            else if (zyuZ.CompareNoCase(command, "inversepaper") == 0) {
                controller.OnInversePaper();
            }

                // ADD 2007.12.28 Idea:SCRIPTING
            else if (zyuZ.CompareNoCase(command, "close_except_first_report") == 0) {
                controller.CloseExceptFirstReport();
            }

                // ADD 2008.03.17 Idea:Preview:내역통장 인쇄 메뉴
            else if (zyuZ.CompareNoCase(command, "bankbookprint") == 0) {
                controller.OnBankbookPrint();
            }

            else if (zyuZ.CompareNoCase(command, "pagesetup") == 0) {
                controller.OnViewPageSetup();
            } else if (zyuZ.CompareNoCase(command, "viewnormal") == 0) {
                // Each view mode has a plain form that passes false and an _all form that passes
                // true to the same controller method. pagesetup and the three tool commands take
                // no flag, and the two combined names at the end of this group call their own
                // handlers.
                controller.OnViewNormal(false);
            } else if (zyuZ.CompareNoCase(command, "viewnormal_all") == 0) {
                controller.OnViewNormal(true);
            } else if (zyuZ.CompareNoCase(command, "viewfittoframe") == 0) {
                controller.OnViewFittoFrame(false);
            } else if (zyuZ.CompareNoCase(command, "viewfittoframe_all") == 0) {
                controller.OnViewFittoFrame(true);
            } else if (zyuZ.CompareNoCase(command, "viewfittowidth") == 0) {
                controller.OnViewFittoWidth(false);
            } else if (zyuZ.CompareNoCase(command, "viewfittowidth_all") == 0) {
                controller.OnViewFittoWidth(true);
            } else if (zyuZ.CompareNoCase(command, "viewfittocontents") == 0) {
                controller.OnViewFittoContents(false);
            } else if (zyuZ.CompareNoCase(command, "viewfittocontents_all") == 0) {
                controller.OnViewFittoContents(true);
            } else if (zyuZ.CompareNoCase(command, "viewprintsize") == 0) {
                controller.OnViewPrintSize(false);
            } else if (zyuZ.CompareNoCase(command, "viewprintsize_all") == 0) {
                controller.OnViewPrintSize(true);
            } else if (zyuZ.CompareNoCase(command, "handtool") == 0) {
                controller.OnScreenToolHand();
            } else if (zyuZ.CompareNoCase(command, "edittool") == 0) {
                controller.OnScreenToolEdit();
            } else if (zyuZ.CompareNoCase(command, "textselecttool") == 0) {
                controller.OnScreenToolTextSelect();
            } else if (zyuZ.CompareNoCase(command, "singlepage") == 0) {
                controller.OnViewSinglePage(false);
            } else if (zyuZ.CompareNoCase(command, "singlepage_all") == 0) {
                controller.OnViewSinglePage(true);
            } else if (zyuZ.CompareNoCase(command, "singlepagecontinuous") == 0) {
                controller.OnViewSinglePageContinuous(false);
            } else if (zyuZ.CompareNoCase(command, "singlepagecontinuous_all") == 0) {
                controller.OnViewSinglePageContinuous(true);
            } else if (zyuZ.CompareNoCase(command, "continuous") == 0) {
                controller.OnViewContinuous(false);
            } else if (zyuZ.CompareNoCase(command, "continuous_all") == 0) {
                controller.OnViewContinuous(true);
            } else if (zyuZ.CompareNoCase(command, "viewfittowidth_singlepagecontinuous") == 0) {
                controller.OnSinglePageContinuous_FitToWidth();
            } else if (zyuZ.CompareNoCase(command, "viewfittoframe_singlepage") == 0) {
                controller.OnSinglePage_FitToFrame();
            }

            // ADD 동시보기 마지막보고서 PageUpDownMenu_Click 에서 마우스,페이지 UI조작시 처리시  이동한 보고서가 최근 보고서가 될 수 있도록해줌)
            else if (zyuZ.CompareNoCase(command, "home_report") == 0) {
                // The four fixed report-moving names go to MoveReport with the command text itself
                // as the argument.
                MoveReport("home_report");
            } else if (zyuZ.CompareNoCase(command, "prev_report") == 0) {
                MoveReport("prev_report");
            } else if (zyuZ.CompareNoCase(command, "next_report") == 0) {
                MoveReport("next_report");
            } else if (zyuZ.CompareNoCase(command, "end_report") == 0) {
                MoveReport("end_report");
            } else if (JavaStringMethods.length(command) > 11 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 11), "movereport=") == 0) {
                // movereport=<index>, or movereport=<index>,ignorecommand, activates a report by
                // index. Example: movereport=3,ignorecommand has '=' at 10 and ',' at 12, so the
                // index is the text from 11 up to 12, which is 3, and isIgnorCommand is true.
                // Without the keyword, everything after '=' is the index.
                int i = command.IndexOf("=");
                if (i > 0) {
                    try {
                        int j = command.IndexOf(",");
                        bool isIgnorCommand = false;
                        int docIndex = 0;
                        command = command.ToLower();
                        if (command.IndexOf("ignorecommand") >= 0) {
                            isIgnorCommand = true;
                            docIndex = Convertor.strToInt(JavaStringMethods.substring(command, i + 1, j));
                        } else {
                            docIndex = Convertor.strToInt(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command)));
                        }
                        // SetActiveReport receives the index, false, the ignore flag and true. An
                        // OZCException from parsing or activation is swallowed, and the thumbnail
                        // step is then skipped.
                        SetActiveReport(docIndex, false, isIgnorCommand, true);
                        // The thumbnail list is rebuilt only when its panel is visible. It is
                        // invalidated and resized, then given the page that GetWantPageInfo(false)
                        // returns after the new report became active.
                        if (GetThumbnailView().thisPanel.isVisible()) {
                            int nPageIndex = GetWantPageInfo(false);
                            GetThumbnailView().Invalidate(true);
                            GetThumbnailView().UpdateSize_Post();
                            GetThumbnailView().SelectItem(nPageIndex);
                        }
                    } catch (OZCException e) {
                    }
                }
            }
            else if (JavaStringMethods.length(command) > 11 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 11), "showreport=") == 0) {
                // showreport=<index> unhides one hidden report. The active document, its current
                // page and the accumulated page count GetTotalAccPage gives for the report before
                // it are read first. The view can then be kept at the same place after pages are
                // added in front.
                int i = command.IndexOf("=");
                if (i > 0) {
                    try {
                        OZCViewerReportDoc _doc = GetDocument();
                        int nPosPage = _doc.GetReportManager().GetCurrentPage();
                        int nPagesBefore = _doc.GetReportManager().GetPageStructure(true).GetTotalAccPage(_doc.GetIndex() - 1);
                        String str = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                        int nDoc = Convertor.strToInt(str);
                        OZCViewerReportView _wnd = FindView(nDoc);
                        // A report that is already visible ends the command here, with the script
                        // flag cleared. A missing view skips the unhide but still runs the resize
                        // and refresh steps further down.
                        if (_wnd != null) {
                            if (!_wnd.GetDocument().IsHidden()) {
                                m_bRunFromScript = false;
                                return;
                            }
                            _wnd.GetDocument().SetHidden(false);
                            InsertItemIntoTree(_wnd.GetDocument(), true);
                            // In concatenated page or preview mode the shared page structure is
                            // updated. Every visible document is marked not hidden in
                            // m_pRStructures, and for each one every document recomputes its
                            // totals through SetTotalPage(false).
                            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                OZCViewerReportDoc _wndDoc = null;
                                for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                    _wndDoc = m_wndContainer.GetAt(j).GetDocument();
                                    if (!_wndDoc.IsHidden()) {
                                        m_pRStructures.SetHiddenAt(false, _wndDoc.GetIndex());
                                        for (int k = 0; k < m_wndContainer.GetSize(); k++) {
                                            _wndDoc = m_wndContainer.GetAt(k).GetDocument();
                                            _wndDoc.GetReportManager().SetTotalPage(false);
                                        }
                                    }
                                }
                                // When the shown report's page display is 18, SetPageDisplay is
                                // called again with its current display and margin setting, so
                                // that setting is applied again after the totals above are
                                // recomputed.
                                if (_wnd.GetDocument().GetReportManager().GetPageDisplay() == 18) {
                                    _wnd.GetDocument().GetReportManager().SetPageDisplay(_wnd.GetDocument().GetReportManager().GetPageDisplay(), _wnd.GetDocument().GetReportManager().GetShowPageMargin());
                                }
                            }
                            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                // Message 29 carries the page indicator as the one-based current
                                // page over the total. Example: GetWantPageInfo(false) 4 and
                                // GetWantPageInfo(true) 20 give "5/20".
                                SENDMESSAGE(29, (GetWantPageInfo(false) + 1) + "/" + GetWantPageInfo(true));
                            }                              
                        }
                        
                        if (GetAcitveView() != null) {
                            // 보고서의 Page Container 재생성(호출) : MinZoom, MaxZoom 변경시의 보고서 표시 개선
                            GetAcitveView().UpdateSize_Post();
                        }
                        // The page posted keeps the same offset inside the active report. Example:
                        // current page 12 with 10 pages before the report gives offset 2. If
                        // nPagesAfter becomes 15, message 1146 is posted with 12 - 10 + 15 + 1 =
                        // 18.
                        if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                            int nPagesAfter = _doc.GetReportManager().GetPageStructure(true).GetTotalAccPage(_doc.GetIndex() - 1);
                            // PC단 뷰어도 모바일처럼 마지막페이지 위치에서 보고서가 추가되면 맨처음 페이지 위치로 돌아가는 문제 수정
                            PostMessage_Flash(1146, nPosPage - nPagesBefore + nPagesAfter + 1, 0);
                        }
                        // RefreshUIControl runs on the report that was active at the start, not on
                        // the one just shown.
                        RefreshUIControl(_doc, true);

                        // This checks only that m_pWndThumbnailView exists, not that its panel is
                        // visible as movereport does. It then rebuilds the whole list and selects
                        // the current page again.
                        if (m_pWndThumbnailView != null) {
                            // ZGATEWAY-736 ZGATEWAY-728 페이지보기 및 숨기기 메뉴 실행후 선택된 페이지가 없어지는 현상이 있반 => 전체 갱신
                            int nPageIndex = GetWantPageInfo(false); 
                            GetThumbnailView().Invalidate(true);
                            GetThumbnailView().UpdateSize_Post();
                            SelectThumbnailItem(nPageIndex);
                        }
                    } catch (OZCException e) {
                    }
                }
            }
            // ADD 2007.8.7 Idea:제어버젼
            else if (JavaStringMethods.length(command) > 11 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 11), "hidereport=") == 0) {
                // hidereport=<index> hides one report. A missing or already hidden document ends
                // the command here, with the script flag cleared.
                int i = command.IndexOf("=");
                if (i > 0) {
                    try {
                        String str = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                        int nDoc = Convertor.strToInt(str);
                        if (GetDocAt(nDoc) == null || GetDocAt(nDoc).IsHidden()) {
                            m_bRunFromScript = false;
                            return;
                        }

                        // A report with an empty parent ID may be hidden only if another report
                        // exists that is visible, also has an empty parent ID and is not flagged
                        // by IsMultiDocAsSub(). If none exists, the command stops, so the last
                        // such report stays visible.
                        if (zyuZ.IsEmpty(GetDocAt(nDoc).GetOptAll().GetOptApplet().GetParentID())) {
                            bool result = false;
                            // The loop runs over the container size but reads documents through
                            // GetDocAt(j), skipping the target index itself.
                            for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                if (j != nDoc) {
                                    if (zyuZ.IsEmpty(GetDocAt(j).GetOptAll().GetOptApplet().GetParentID()) && !GetDocAt(j).GetOptAll().GetOptApplet().IsMultiDocAsSub() && !GetDocAt(j).IsHidden()) //2013.5.16 하나의 보고서는 GRF복수처리
                                    {
                                        result = true;
                                        break;
                                    }
                                }
                            }
                            if (!result) {
                                m_bRunFromScript = false; // 하단보고서 중의 한 보고서가 마지막보고서일 경우 숨기는 것을 방지함
                                return;
                            }
                        }
                        OZCViewerReportView _wnd = FindView(nDoc);
                        if (_wnd != null) {
                            // The document is hidden and its tree entry removed before any page
                            // total is recomputed.
                            _wnd.GetDocument().SetHidden(true);
                            DeleteItemTree(_wnd.GetDocument().GetIndex(), true);
                            // In concatenated mode every hidden document is marked in
                            // m_pRStructures first. Only after all marks are set do the visible
                            // documents recompute their totals.
                            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                    OZCViewerReportDoc _wndDoc = m_wndContainer.GetAt(j).GetDocument();
                                    if (_wndDoc.IsHidden()) {
                                        m_pRStructures.SetHiddenAt(true, _wndDoc.GetIndex());
                                    }
                                }
                                for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                    OZCViewerReportDoc _wndDoc = m_wndContainer.GetAt(j).GetDocument();
                                    if (!_wndDoc.IsHidden()) {
                                        _wndDoc.GetReportManager().SetTotalPage(false);
                                    }
                                }

                                if (_wnd.GetDocument().GetReportManager().GetPageDisplay() == 18) {
                                    _wnd.GetDocument().GetReportManager().SetPageDisplay(_wnd.GetDocument().GetReportManager().GetPageDisplay(), _wnd.GetDocument().GetReportManager().GetShowPageMargin());
                                }
                                if (GetAcitveView() != null) {
                                    // 보고서의 Page Container 재생성(호출) : MinZoom, MaxZoom 변경시의 보고서 표시 개선
                                    GetAcitveView().UpdateSize_Post();
                                }
                            }

                            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                SENDMESSAGE(29, (GetWantPageInfo(false) + 1) + "/" + GetWantPageInfo(true));
                            }
                        }


                        // doc1 is read before any change of active report. If it is the report
                        // just hidden, ValidDocIndex(nDoc) supplies another index to activate, and
                        // -1 leaves the active report as it is.
                        OZCViewerReportDoc doc1 = GetDocument();
                        if (doc1.IsHidden()) {
                            int pagesBefore = 0;
                            int idxActiveWnd = ValidDocIndex(nDoc);
                            if (idxActiveWnd > -1) {
                                SetActiveReport(idxActiveWnd);
                            }

                            // The page posted depends on where the hidden report sat. If it lay
                            // after the new active report, the page is the accumulated total
                            // GetTotalAccPage gives for the new active report. Otherwise, with an
                            // active index of 1 or more, it is one past the total of the report
                            // before it. Example: a total of 30 for that earlier report posts 31.
                            if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                if (nDoc > idxActiveWnd) {
                                    pagesBefore = GetDocAt(idxActiveWnd).GetReportManager().GetPageStructure(true).GetTotalAccPage(GetDocAt(idxActiveWnd).GetIndex());
                                    PostMessage_Flash(1146, pagesBefore, 0);
                                } else if (idxActiveWnd >= 1) {
                                    pagesBefore = GetDocAt(idxActiveWnd - 1).GetReportManager().GetPageStructure(true).GetTotalAccPage(GetDocAt(idxActiveWnd - 1).GetIndex());
                                    PostMessage_Flash(1146, pagesBefore + 1, 0);
                                }
                            }
                        } else {
                            // When the active report stays visible and its page display is not 1,
                            // concatenated mode posts its current page plus one with message 1146.
                            if (GetAcitveView().GetDocument().GetReportManager().GetPageDisplay() != 1) {
                                if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                                    int nCur = doc1.GetReportManager().GetCurrentPage();
                                    PostMessage_Flash(1146, nCur + 1, 0);
                                }
                            }
                        }

                        // The refresh targets doc1, the document that was current before a hidden
                        // active report was replaced.
                        RefreshUIControl(doc1, true);

                        if (m_pWndThumbnailView != null) {
                            // ZGATEWAY-736 ZGATEWAY-728 페이지보기 및 숨기기 메뉴 실행후 선택된 페이지가 없어지는 현상이 있반 => 전체 갱신
                            int nPageIndex = GetWantPageInfo(false);
                            GetThumbnailView().Invalidate(true);
                            GetThumbnailView().UpdateSize_Post();
                            SelectThumbnailItem(nPageIndex);
                        }
                    } catch (OZCException e) {
                    }
                }
            }
            else if (JavaStringMethods.length(command) > 12 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 12), "closereport=") == 0) {
                // closereport=<index> closes a report only if the index lies in 0 to
                // GetDocCount()-1 and one of the container's views holds a document with that
                // index. Any other index, or an OZCException while parsing, closes nothing.
                try {
                    bool bExist = false;
                    int i = command.IndexOf("=");
                    if (i > 0) {
                        int index = Convertor.strToInt(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command)));
                        if (GetDocCount() > index && index > -1) {
                            bExist = true;
                        }
                        if (bExist && m_wndContainer != null) {
                            OZCViewerReportDoc _wndDoc = null;
                            for (int j = 0; j < m_wndContainer.GetSize(); j++) {
                                _wndDoc = m_wndContainer.GetAt(j).GetDocument();
                                if (_wndDoc.GetIndex() == index) {
                                    DocClose(GetDocAt(index));
                                    break;
                                }
                            }
                        }
                    }
                } catch (OZCException e) {
                }
            }
            else if (JavaStringMethods.length(command) > 5 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 5), "zoom=") == 0) {
                // zoom= and the other zoom prefixes convert the text after '=' with _ttoi. zoom=,
                // minzoom= and maxzoom= pass false, and their _all forms pass true. No plain
                // prefix is a prefix of its _all form, so the order of these tests does not
                // matter.
                int i = command.IndexOf("=");
                controller.ZoomValue(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), false);
            } else if (JavaStringMethods.length(command) > 9 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 9), "zoom_all=") == 0) {
                int i = command.IndexOf("=");
                controller.ZoomValue(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), true);
            } else if (JavaStringMethods.length(command) > 8 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 8), "minzoom=") == 0) {
                int i = command.IndexOf("=");
                controller.ZoomValueMin(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), false);
            } else if (JavaStringMethods.length(command) > 12 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 12), "minzoom_all=") == 0) {
                int i = command.IndexOf("=");
                controller.ZoomValueMin(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), true);
            } else if (JavaStringMethods.length(command) > 8 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 8), "maxzoom=") == 0) {
                int i = command.IndexOf("=");
                controller.ZoomValueMax(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), false);
            } else if (JavaStringMethods.length(command) > 12 && zyuZ.CompareNoCase(JavaStringMethods.substring(command, 0, 12), "maxzoom_all=") == 0) {
                int i = command.IndexOf("=");
                controller.ZoomValueMax(zyuZ._ttoi(JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command))), true);
            } else if (zyuZ.CompareNoCase(command, "showhorizontalscroll_all") == 0 || zyuZ.CompareNoCase(command, "show_horizontalscroll_all") == 0) {
                // Both spellings, with or without an underscore after show or hide, are accepted.
                // Each document gets the option changed and then UpdateSize_Post on its view, so
                // the layout follows the new scroll-bar setting.
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetHideHScroll(false);
                    _doc.GetReportView().UpdateSize_Post();
                }
            } else if (zyuZ.CompareNoCase(command, "hidehorizontalscroll_all") == 0 || zyuZ.CompareNoCase(command, "hide_horizontalscroll_all") == 0) {
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetHideHScroll(true);
                    _doc.GetReportView().UpdateSize_Post();
                }
            }
                // 보고서 더블클릭과 Ctrl+마우스휠에 의한 Zoom 지원
            else if (zyuZ.CompareNoCase(command, "enable_zoombymouse_all") == 0) {
                // The mouse and double-tap zoom switches follow the same pattern: set the applet
                // option on each document, then call UpdateSize_Post on its view.
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetZoomByMouse(true);
                    _doc.GetReportView().UpdateSize_Post();
                }
            } else if (zyuZ.CompareNoCase(command, "disable_zoombymouse_all") == 0) {
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetZoomByMouse(false);
                    _doc.GetReportView().UpdateSize_Post();
                }
            } else if (zyuZ.CompareNoCase(command, "enable_zoombydoubletap_all") == 0) {
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetZoomByDoubleTap(true);
                    _doc.GetReportView().UpdateSize_Post();
                }
            } else if (zyuZ.CompareNoCase(command, "disable_zoombydoubletap_all") == 0) {
                for (int i = 0; i < m_wndContainer.GetSize(); i++) {
                    OZCViewerReportDoc _doc = m_wndContainer.GetAt(i).GetDocument();
                    _doc.GetOptAll().GetOptApplet().SetZoomByDoubleTap(false);
                    _doc.GetReportView().UpdateSize_Post();
                }
            }

                // ADD 2012.02.14 ZGATEWAY-3
            else if (zyuZ.CompareNoCase(command, "scroll_top") == 0) {
                // In concatenated mode the active view is scrolled to the top when there is one.
                // Otherwise, and in normal mode, the current document's view is used.
                if (GetGlobalOptAll().GetOptGlobal().IsConcatPage() || GetGlobalOptAll().GetOptGlobal().IsConcatPreview()) {
                    if (GetAcitveView() != null) {
                        GetAcitveView().topToScrollPosition();
                    } else {
                        doc.GetReportView().topToScrollPosition();
                    }
                } else {
                    doc.GetReportView().topToScrollPosition();
                }
            } else if (zyuZ.CompareNoCase(command, "find_silent") == 0) {
                // The search flags are built from the stored find options: bit 1 is set unless the
                // direction is up, bit 2 for whole word, bit 4 for match case. Example: direction
                // up, whole word on and case off give 1 & ~1 = 0, then 0 | 2 = 2.
                OZCViewerOptFind findOption = this.GetDocument().GetOptAll().GetOptFind();
                String sFindWhat = findOption.GetWhat();
                int nFlags = 1;
                if (zyuZ.CompareNoCase(findOption.GetDirection(), "up")==0) {
                    nFlags &= ~1;
                }
                if (findOption.GetMatchWholeWord()) {
                    nFlags |= 2;
                }
                if (findOption.GetMatchCase()) {
                    nFlags |= 4;
                }
                FindReplaceInternal(true, sFindWhat, nFlags);
            } else if (oz.cframework.cp.io.Environment.s_beForm) {
                // This branch runs only when no command above matched and the eForm environment is
                // on. The comment-at-input-mode commands and their _all forms do the same thing:
                // set the global comment option, reset the comment screen tool and mark bComment.
                if (zyuZ.CompareNoCase(command, "hide_comment_at_inputmode") == 0 || zyuZ.CompareNoCase(command, "hide_comment_at_inputmode_all") == 0) {
                    GetGlobalOptAll().GetOptComment().SetHideAtInputMode(true);
                    controller.SetScreenToolComment_(false);
                    bComment = true;
                } else if (zyuZ.CompareNoCase(command, "show_comment_at_inputmode") == 0 || zyuZ.CompareNoCase(command, "show_comment_at_inputmode_all") == 0) {
                    GetGlobalOptAll().GetOptComment().SetHideAtInputMode(false);
                    controller.SetScreenToolComment_(false);
                    bComment = true;
                } else if (zyuZ.CompareNoCase(command, "mode_input_all") == 0) {
                    // mode_input_all and mode_comment_all apply bit 2 of nCommentFlag themselves
                    // instead of through bComment. Only mode_input_all also resets the comment
                    // screen tool.
                    Mode_input_all();
                    controller.SetScreenToolComment_(false);
                    if ((nCommentFlag & 2) != 0) {
                        if (GetGlobalOptAll().GetOptComment().IsAll()) {
                            Show_commentbar_all();
                        } else {
                            Hide_commentbar_all();
                        }
                    }
                } else if (zyuZ.CompareNoCase(command, "mode_comment_all") == 0) {
                    Mode_comment_all();
                    if ((nCommentFlag & 2) != 0) {
                        if (GetGlobalOptAll().GetOptComment().IsAll()) {
                            Show_commentbar_all();
                        } else {
                            Hide_commentbar_all();
                        }
                    }
                } else if (zyuZ.CompareNoCase(command, "show_commentbar_all") == 0) {
                    // show_commentbar_all and hide_commentbar_all honour only bit 1, and only for
                    // the screen tool reset. They leave bComment false, so the final block is
                    // skipped.
                    Show_commentbar_all();
                    if ((nCommentFlag & 1) != 0) {
                        controller.SetScreenToolComment_(false);
                    }
                } else if (zyuZ.CompareNoCase(command, "hide_commentbar_all") == 0) {
                    Hide_commentbar_all();
                    if ((nCommentFlag & 1) != 0) {
                        controller.SetScreenToolComment_(false);
                    }
                } else if (zyuZ.CompareNoCase(command, "commentbar_pen_all") == 0) {
                    // The pen, highlight pen, eraser and clear commands all set bComment.
                    // commentbar_update_all does only that plus the tool reset, so everything else
                    // it does comes from the flag-driven block at the end.
                    controller.Commentbar_pen_all();
                    bComment = true;
                    controller.SetScreenToolComment_(false);
                } else if (zyuZ.CompareNoCase(command, "commentbar_highlightpen_all") == 0) {
                    controller.Commentbar_highlightpen_all();
                    bComment = true;
                    controller.SetScreenToolComment_(false);
                } else if (zyuZ.CompareNoCase(command, "commentbar_eraser_all") == 0) {
                    controller.Commentbar_eraser_all();
                    bComment = true;
                    controller.SetScreenToolComment_(false);
                } else if (zyuZ.CompareNoCase(command, "commentbar_clear_all") == 0) {
                    controller.Commentbar_clear_all();
                    bComment = true;
                    controller.SetScreenToolComment_(false);
                } else if (zyuZ.CompareNoCase(command, "commentbar_update_all") == 0) {
                    bComment = true;
                    controller.SetScreenToolComment_(false);
                } else if (zyuZ.CompareNoCase(command, "enable_input_all") == 0) {
                    Enable_input_all();
                } else if (zyuZ.CompareNoCase(command, "disable_input_all") == 0) {
                    Disable_input_all();
                } else if (JavaStringMethods.length(command) > 16 && zyuZ.CompareNoCase(zyuZ.left(command, 16), "enable_input_at=") == 0) {
                    // enable_input_at= and disable_input_at= pass the text after '=' to their
                    // handlers without parsing it. zyuZ.left cuts the prefix length for the
                    // comparison.
                    int i = command.IndexOf("=");
                    String sTargetDoc = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                    Enable_input_at(sTargetDoc);
                } else if (JavaStringMethods.length(command) > 17 && zyuZ.CompareNoCase(zyuZ.left(command, 17), "disable_input_at=") == 0) {
                    int i = command.IndexOf("=");
                    String sTargetDoc = JavaStringMethods.substring(command, i + 1, JavaStringMethods.length(command));
                    Disable_input_at(sTargetDoc);
                }
            }
            // Follow-up for commands that set bComment, in a fixed order. Bit 1 resets the tool
            // and repaints comments on the active view, bit 2 shows or hides all comment bars by
            // IsAll(), and bit 4 repaints again. Example: nCommentFlag 5 runs the bit 1 and bit 4
            // steps and leaves the bars alone.
            if (bComment) {
                if ((nCommentFlag & 1) != 0) {
                    controller.SetScreenToolComment_(false);
                    if (GetAcitveView() != null) {
                        GetAcitveView().InvalidateComment();
                    }
                }
                if ((nCommentFlag & 2) != 0) {
                    if (GetGlobalOptAll().GetOptComment().IsAll()) {
                        Show_commentbar_all();
                    } else {
                        Hide_commentbar_all();
                    }
                }
                if ((nCommentFlag & 4) != 0) {
                    if (GetAcitveView() != null) {
                        GetAcitveView().InvalidateComment();
                    }
                }
            }
            m_bRunFromScript = false;
        }
    }
}
