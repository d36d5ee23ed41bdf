/*
 * Lays out the header bands and expanders of enclosing levels at a shared position held in xvUbQ,
 * adding their components to xaUbQ. The prepare methods run first on a band: they set each
 * component's owner, bind or refresh captions and data, run auto-sizing and return the band's
 * extent. The set methods then shift components by the xvUbQ position and the band offsets. For
 * labels whose X6bbq() is 6, they decide per xxUbQ entry whether to show, blank or merge each one
 * into the previous label. setMasterBands advances the top of xvUbQ band by band, and
 * setMasterExpanders advances its left by each expander's returned width. The flags xPTbQ, xOTbQ,
 * xSTbQ, xYTbQ and xZTbQ are read or reset here and persist between calls.
 */
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;

    internal partial class OZReportForm : OZContainer
    {
        /// <summary>
        /// Readies an expander's components before setExpComps places them and returns the
        /// horizontal extent to reserve for it. Components are handled in list order, so a type-42
        /// component can mark the one before it only after both were seen. For an auto-sized
        /// expander the result is the largest right edge (left + width + the X offset for the
        /// component's XsYq()) over all components, type-42 ones included; with no components that
        /// is 0. Otherwise it is the expander's own width.
        /// </summary>
        private double prepareExpComps(OZBand expander)
        {
            double maxRight = 0.0;
            double right = 0.0;
            double width = expander.getWidth();
            OZList<OZCBaseComponent> comps = expander.X5Zq();
            for (int i = 0; i < comps.size(); i++)
            {
                OZCBaseComponent comp = comps.get(i);
                // Every component, including those that skip the later steps, gets this expander
                // as owner first.
                comp.setOwner(expander);
                int type = comp.getType();
                if (type != 42)
                {
                    switch (type)
                    {
                        // These four types are cast to z5mZ, refreshed with XdLq, and skip the
                        // auto-size step below through continue.
                        case 23:
                        case 24:
                        case 25:
                        case 49:
                            ((z5mZ)comp).XdLq();
                            continue;
                        default:
                            switch (type)
                            {
                                // For these label types, labels whose X6bbq() is not 6 get their
                                // bound caption and an XRbbq call. Those equal to 6 go to
                                // setGroupLabel only when Xlcbq() is empty or "Self"; any other
                                // value leaves them untouched here.
                                case 44:
                                case 51:
                                case 52:
                                case 53:
                                case 54:
                                case 55:
                                case 57:
                                case 58:
                                case 59:
                                case 60:
                                case 82:
                                case 87:
                                case 88:
                                    {
                                        LabelComponent label = (LabelComponent)comp;
                                        int labelType = label.X6bbq();
                                        if (labelType != 6)
                                        {
                                            label.setBindCaption();
                                            label.XRbbq();
                                        }
                                        else if (JavaStringMethods.equals(label.Xlcbq(), "") || JavaStringMethods.equals(label.Xlcbq(), "Self"))
                                        {
                                            setGroupLabel(label, expander, false);
                                        }
                                        break;
                                    }
                            }
                            // Reached by every non-42 component except the four types that
                            // continued above, label types included, because the break in the
                            // inner switch only leaves that switch.
                            if (comp.isAutoSize())
                            {
                                comp.autoSizeProcess(xmjbQ.Xikbq(), comps, expander.xVtbQ, expander.xWtbQ);
                            }
                            break;
                    }
                }
                else
                {
                    // Type-42 components store the space between their right edge and the
                    // expander's right edge, clamped at zero. With expander width 300, left 50 and
                    // width 200 the value is 50; with left 150 it would be -50 and becomes 0.
                    // setExpComps later adds this value to the xvUbQ left once the component is
                    // placed.
                    double gap = width - comp.getLeft() - comp.getWidth();
                    ((T_Component)comp).xxTbQ = ((gap > 0.0) ? gap : 0.0);
                    // Two type-42 components in a row mark the earlier one as a child; the first
                    // in the list has no predecessor and is never marked by this step.
                    if (i > 0)
                    {
                        OZCBaseComponent prev = comps.get(i - 1);
                        if (prev.getType() == 42)
                        {
                            ((T_Component)prev).setChild(true);
                        }
                    }
                }
            }
            // Called after the loop, so it runs once all components have been auto-sized.
            expander.ProcessMaxSize();
            if (expander.isAutoSize())
            {
                for (int i = 0; i < comps.size(); i++)
                {
                    OZCBaseComponent comp = comps.get(i);
                    // Uses positions as they stand before setExpComps shifts them by the xvUbQ
                    // position.
                    right = comp.getLeft() + comp.getWidth() + expander.getXOffset(comp.XsYq());
                    maxRight = ((maxRight >= right) ? maxRight : right);
                }
                return maxRight;
            }
            return width;
        }

        /// <summary>
        /// Places an expander's components at the xvUbQ position and returns how far the xvUbQ left
        /// should move afterwards. prepareExpComps must run first because the type-42 gap it stores
        /// is read here. Each new left and top is computed from the component's current value plus
        /// the xvUbQ origin and the band offset. Non-label components and labels whose X6bbq() is
        /// not 6 go to xaUbQ directly, and type-42 components go to setRegionPage. Merged table
        /// cells are renumbered at the end through cellGroups and the expander's xYtbQ counters.
        /// </summary>
        private double setExpComps(OZBand expander, OZGroupedDataSet ozds, int gds)
        {
            double maxRight = 0.0;
            double right = 0.0;
            double width = expander.getWidth();
            double usedWidth = 0.0;
            bool allRegions = false;
            OZList<OZCBaseComponent> comps = expander.X5Zq();
            // allRegions becomes true only when xPTbQ was set on entry and every component is type
            // 42; the loop stops with false at the first other type. With no components the flags
            // below are not reset.
            if (comps.size() > 0)
            {
                if (this.xPTbQ)
                {
                    for (int i = 0; i < comps.size(); i++)
                    {
                        int type = comps.get(i).getType();
                        if (type != 42)
                        {
                            allRegions = false;
                            break;
                        }
                        allRegions = true;
                    }
                }
                // Cleared for every non-empty expander; xPTbQ and xOTbQ are set again at the end
                // only if allRegions is still true.
                this.xOTbQ = false;
                this.xPTbQ = false;
                this.xSTbQ = false;
            }
            // The origin is read once, so every component is shifted from the same point even if a
            // type-42 component moves xvUbQ during the loop.
            double left = this.xvUbQ.getLeft();
            double top = this.xvUbQ.getTop();
            // Maps the masked cell key of each table-backed label either to 0, when the label was
            // only seen, or to the smallest first xNubQ among cells merged under that key.
            IntIntMap cellGroups = new IntIntMap();
            int firstRow = 0;
            bool captionChanged = false;
            bool cellsMerged = false;
            for (int i = 0; i < comps.size(); i++)
            {
                OZCBaseComponent comp = comps.get(i);
                // right is measured before the component is moved, in the same local terms that
                // prepareExpComps uses.
                right = comp.getLeft() + comp.getWidth() + expander.getXOffset(comp.XsYq());
                comp.setLeft(left + comp.getLeft() + expander.getXOffset(comp.XsYq()));
                comp.setTop(top + comp.getTop() + expander.getYOffset(comp.XsYq()));
                int compType = comp.getType();
                // Only type 44 is handled apart; every other type, the other label types included,
                // goes through the inner switch.
                switch (compType)
                {
                    default:
                        switch (compType)
                        {
                            case 42:
                                {
                                    T_Component region = (T_Component)comp;
                                    bool regionFlag = false;
                                    // When setRegionPage fails, right is zeroed so this component
                                    // cannot raise maxRight, and usedWidth is reset even if an
                                    // earlier region set it.
                                    if (!this.setRegionPage((T_Component)comp, ozds, gds, null, null, null, expander, ref regionFlag))
                                    {
                                        usedWidth = 0.0;
                                        right = 0.0;
                                    }
                                    else if (this.xZTbQ)
                                    {
                                        // A set xZTbQ is consumed here, and the success is
                                        // otherwise ignored: xvUbQ does not move and usedWidth
                                        // does not change.
                                        this.xZTbQ = false;
                                    }
                                    else
                                    {
                                        // After a successful region, a fixed-width expander moves
                                        // the xvUbQ left by the gap stored in prepareExpComps.
                                        // usedWidth equal to width makes the method return 0, so
                                        // the caller does not move it again. allRegions is cleared
                                        // so the flags are not restored.
                                        if (!expander.isAutoSize())
                                        {
                                            this.xvUbQ.setLeft(this.xvUbQ.getLeft() + region.xxTbQ);
                                        }
                                        usedWidth = width;
                                        allRegions = false;
                                    }
                                    break;
                                }
                            default:
                                this.xaUbQ.addComponent(comps.get(i));
                                break;
                        }
                        break;
                    case 44:
                        {
                            LabelComponent label = (LabelComponent)comp;
                            int labelType = label.X6bbq();
                            // Type-44 labels whose X6bbq() is not 6 go straight to xaUbQ below.
                            // Those equal to 6 are handled only when xxUbQ has an entry under
                            // their name; otherwise they are neither added nor merged.
                            if (labelType == 6)
                            {
                                if (this.xxUbQ.containsKey(label.getName()))
                                {
                                    ItemDrawState groupInfo = this.xxUbQ.get(label.getName());
                                    // groupInfo.xwSbQ holds the xAUbQ value seen by the last label
                                    // handled under this name, so comparing them tells whether
                                    // xAUbQ has changed since.
                                    int mergeMode = label.Xacbq();
                                    // When xM1bQ is off, xAUbQ differs from the stored value and
                                    // XKcbq() holds, the caption becomes groupInfo.xL1bQ and is
                                    // refreshed. Carriage-return line-feed pairs become single
                                    // line feeds when Xoebq() holds. Auto-sizing runs here
                                    // whatever the caption length.
                                    if (!groupInfo.xM1bQ && groupInfo.xwSbQ != this.xAUbQ && label.XKcbq())
                                    {
                                        label.setCaption_internal(groupInfo.xL1bQ);
                                        label.XdLq();
                                        captionChanged = true;
                                        if (JavaStringMethods.length(label.getCaption()) > 0)
                                        {
                                            label.Xvbbq();
                                            if (label.Xoebq())
                                            {
                                                label.setCaption_internal(zyuZ.Replace(label.getCaption(), "\r\n", "\n"));
                                            }
                                        }
                                        if (label.isAutoSize())
                                        {
                                            label.autoSizeProcess(xmjbQ.Xikbq(), comps, expander.xVtbQ, expander.xWtbQ);
                                        }
                                    }
                                    // A label is shown when xM1bQ is set or the condition above
                                    // holds. It then becomes groupInfo.xP1bQ, the label that later
                                    // ones with this name may be merged into.
                                    if (groupInfo.xM1bQ || (groupInfo.xwSbQ != this.xAUbQ && label.XKcbq()))
                                    {
                                        this.xaUbQ.addComponent(comps.get(i));
                                        groupInfo.xP1bQ = comp;
                                    }
                                    else if (mergeMode == 2 || mergeMode == 3)
                                    {
                                        // Merge modes 2 and 3 keep the label on the page with an
                                        // empty caption. Mode 3 also refreshes it, so XdLq may
                                        // refill the caption, and only a non-empty result is
                                        // post-processed and auto-sized.
                                        label.setCaption_internal("");
                                        if (mergeMode == 3)
                                        {
                                            label.XdLq();
                                            captionChanged = true;
                                            if (!zyuZ.IsEmpty(label.getCaption()))
                                            {
                                                label.Xvbbq();
                                                if (label.Xoebq())
                                                {
                                                    label.setCaption_internal(OZXmlUtil.replace(label.getCaption(), "\r\n", "\n"));
                                                }
                                                if (label.isAutoSize())
                                                {
                                                    label.autoSizeProcess(xmjbQ.Xikbq(), comps, expander.xVtbQ, expander.xWtbQ);
                                                }
                                            }
                                        }
                                        this.xaUbQ.addComponent(comps.get(i));
                                        groupInfo.xP1bQ = comp;
                                    }
                                    else if (mergeMode == 4 && groupInfo.xP1bQ != null)
                                    {
                                        // Mode 4 with a changed xAUbQ value: XKcbq() is false
                                        // here, otherwise the show branch would have run. The
                                        // label is blanked and shown only when the previous label
                                        // was widened by a merge (xQ1bQ); otherwise it is neither
                                        // added nor merged.
                                        if (groupInfo.xwSbQ != this.xAUbQ)
                                        {
                                            if (groupInfo.xQ1bQ)
                                            {
                                                label.setCaption_internal("");
                                                label.XdLq();
                                                captionChanged = true;
                                                if (JavaStringMethods.length(label.getCaption()) > 0)
                                                {
                                                    label.Xvbbq();
                                                    if (label.Xoebq())
                                                    {
                                                        label.setCaption_internal(zyuZ.Replace(label.getCaption(), "\r\n", "\n"));
                                                    }
                                                    if (label.isAutoSize())
                                                    {
                                                        label.autoSizeProcess(xmjbQ.Xikbq(), comps, expander.xVtbQ, expander.xWtbQ);
                                                    }
                                                }
                                                this.xaUbQ.addComponent(comps.get(i));
                                                groupInfo.xP1bQ = comp;
                                            }
                                        }
                                        else if (label.XVbbq() != null)
                                        {
                                            // Mode 4 with an unchanged xAUbQ value and a table
                                            // cell. While xR1bQ is false, it is re-evaluated for
                                            // cells whose xJubQ is 0: it becomes true when the
                                            // xYtbQ counter under the same key has xDibQ equal to
                                            // the cell's xLubQ. Without a counter it stays false.
                                            if (!groupInfo.xR1bQ && label.XVbbq().xJubQ == 0)
                                            {
                                                // The mask 4278190080 keeps only the top eight bits
                                                // of xNubQ, so cells that differ only in the lower
                                                // 24 bits share one key.
                                                int key = (int)(label.XVbbq().xNubQ & 4278190080L);
                                                if (expander.xYtbQ.containsKey(key))
                                                {
                                                    groupInfo.xR1bQ = (expander.xYtbQ.get(key).xDibQ == label.XVbbq().xLubQ);
                                                }
                                            }
                                            // The label is absorbed into xP1bQ only when it starts
                                            // where xP1bQ ends and has the same top and height,
                                            // each compared with unit_round_comp. An absorbed
                                            // label is not added to xaUbQ.
                                            if (groupInfo.xR1bQ && zyuZ.unit_round_comp(groupInfo.xP1bQ.getLeft() + groupInfo.xP1bQ.getWidth(), label.getLeft()) && zyuZ.unit_round_comp(groupInfo.xP1bQ.getTop(), label.getTop()) && zyuZ.unit_round_comp(groupInfo.xP1bQ.getHeight(), label.getHeight()))
                                            {
                                                LabelComponent prevLabel = (LabelComponent)groupInfo.xP1bQ;
                                                OZTableCellInfo prevCell = prevLabel.XVbbq();
                                                // The earlier cell's fourth SetCellIndex value grows
                                                // by this cell's xLubQ, and its width grows by this
                                                // label's width; spans 1 and 1 become 2, and widths
                                                // 40 and 40 become 80.
                                                prevLabel.SetCellIndex(prevCell.xNubQ, prevCell.xJubQ, prevCell.xKubQ, prevCell.xLubQ + label.XVbbq().xLubQ, prevCell.xMubQ);
                                                groupInfo.xP1bQ.setWidth(groupInfo.xP1bQ.getWidth() + label.getWidth());
                                                groupInfo.xQ1bQ = true;
                                                int prevKey = (int)(prevCell.xNubQ & 4278190080L);
                                                // The key's first row is the smaller of the stored
                                                // value and the earlier cell's xNubQ, or that xNubQ
                                                // when the stored value is 0. Stored 0 and xNubQ 7
                                                // give 7; stored 5 and xNubQ 7 give 5.
                                                firstRow = prevCell.xNubQ;
                                                if (cellGroups.containsKey(prevKey))
                                                {
                                                    firstRow = cellGroups.get(prevKey);
                                                }
                                                if (firstRow != 0)
                                                {
                                                    firstRow = zyuZ.__min(firstRow, prevCell.xNubQ);
                                                }
                                                else
                                                {
                                                    firstRow = prevCell.xNubQ;
                                                }
                                                cellGroups.put(prevKey, firstRow);
                                                cellsMerged = true;
                                            }
                                        }
                                        else if (zyuZ.unit_round_comp(groupInfo.xP1bQ.getLeft() + groupInfo.xP1bQ.getWidth(), label.getLeft()) && zyuZ.unit_round_comp(groupInfo.xP1bQ.getTop(), label.getTop()) && zyuZ.unit_round_comp(groupInfo.xP1bQ.getHeight(), label.getHeight()))
                                        {
                                            // Without table cells the same adjacency test only
                                            // widens xP1bQ; no cell indexes change.
                                            groupInfo.xP1bQ.setWidth(groupInfo.xP1bQ.getWidth() + label.getWidth());
                                            groupInfo.xQ1bQ = true;
                                        }
                                    }
                                    // Each table-backed label seen under an xxUbQ entry registers
                                    // its key with 0 if absent. The pass below then resets that
                                    // key's counter unless a merge stored a nonzero row.
                                    if (label.XVbbq() != null)
                                    {
                                        int key = (int)(label.XVbbq().xNubQ & 4278190080L);
                                        if (!cellGroups.containsKey(key))
                                        {
                                            cellGroups.put(key, 0);
                                            cellsMerged = true;
                                        }
                                    }
                                    // Recording xAUbQ makes the next label with this name see it
                                    // as unchanged until xAUbQ changes.
                                    groupInfo.xwSbQ = this.xAUbQ;
                                }
                            }
                            else
                            {
                                this.xaUbQ.addComponent(comps.get(i));
                            }
                            // XRbbq runs for every type-44 label, whether it was shown, blanked,
                            // absorbed or skipped.
                            label.XRbbq();
                            break;
                        }
                }
                // maxRight uses the unshifted right edges computed before each move.
                maxRight = ((maxRight >= right) ? maxRight : right);
            }
            // Cleared here; setMasterExpanders sets it to true again once it has placed all
            // expanders.
            this.xYTbQ = false;
            if (allRegions)
            {
                this.xPTbQ = true;
                this.xOTbQ = true;
            }
            // The band size is recomputed only when some caption was replaced or refreshed above.
            if (captionChanged)
            {
                expander.ProcessMaxSize();
            }
            // Renumbering pass, for each type-44 label whose key has a nonzero first row and an
            // xYtbQ counter with xCibQ + xDibQ above 0. The cell gets that first row, and its
            // xJubQ is shifted by the counter sum; with xJubQ 1, xCibQ 2 and xDibQ 3 it becomes 6.
            if (cellsMerged)
            {
                for (int i = 0; i < comps.size(); i++)
                {
                    OZCBaseComponent comp = comps.get(i);
                    if (comp.getType() == 44)
                    {
                        LabelComponent cellLabel = (LabelComponent)comp;
                        OZTableCellInfo cell = cellLabel.XVbbq();
                        if (cell != null)
                        {
                            int key = (int)(cell.xNubQ & 4278190080L);
                            bool hasGroup = cellGroups.containsKey(key);
                            if (hasGroup)
                            {
                                firstRow = cellGroups.get(key);
                                if (firstRow != 0)
                                {
                                    bool hasCounter = expander.xYtbQ.containsKey(key);
                                    if (hasCounter)
                                    {
                                        IntRect counter = expander.xYtbQ.get(key);
                                        if (counter.xCibQ + counter.xDibQ > 0)
                                        {
                                            cellLabel.SetCellIndex(firstRow, cell.xJubQ + counter.xCibQ + counter.xDibQ, cell.xKubQ, cell.xLubQ, cell.xMubQ);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Each key's counter then advances: xCibQ grows by xDibQ for keys with a merged
                // first row and is reset to 0 for keys that were only registered. Keys without a
                // counter in xYtbQ are left alone. The changed counter is stored back under its
                // key.
                foreach (KeyValuePair<int, int> keyValuePair in cellGroups)
                {
                    int groupKey = keyValuePair.Key;
                    int value = keyValuePair.Value;
                    if (value != 0)
                    {
                        bool hasCounter = expander.xYtbQ.containsKey(groupKey);
                        if (hasCounter)
                        {
                            IntRect counter = expander.xYtbQ.get(groupKey);
                            counter.xCibQ += counter.xDibQ;
                            expander.xYtbQ.put(groupKey, counter);
                        }
                    }
                    else if (expander.xYtbQ.containsKey(groupKey))
                    {
                        IntRect counter = expander.xYtbQ.get(groupKey);
                        counter.xCibQ = 0;
                        expander.xYtbQ.put(groupKey, counter);
                    }
                }
            }
            // Auto-sized expanders return 0 when a region was placed. Otherwise, if a caption
            // changed, the right edges of non-42 components are measured again from their moved
            // positions minus the origin and combined with the earlier maximum.
            if (expander.isAutoSize())
            {
                if (usedWidth > 0.0)
                {
                    return 0.0;
                }
                if (captionChanged)
                {
                    for (int i = 0; i < comps.size(); i++)
                    {
                        OZCBaseComponent comp = comps.get(i);
                        int type = comp.getType();
                        if (type != 42)
                        {
                            right = comp.getLeft() + comp.getWidth() - left;
                            maxRight = ((maxRight >= right) ? maxRight : right);
                        }
                    }
                }
                return maxRight;
            }
            // Fixed-width expanders return their full width, or 0 when a region was placed and
            // xvUbQ was already moved by its gap.
            return width - usedWidth;
        }

        /// <summary>
        /// Shorthand for a normal pass, with bAddExp false.
        /// </summary>
        private double preparePageComp(OZBand band, OZGroupedDataSet ozds, int gds)
        {
            return this.preparePageComp(band, ozds, gds, false);
        }

        /// <summary>
        /// Readies a band's components before setPageComp places them and returns the height to
        /// reserve. With bAddExp true, the data-bound types and type-42 components are passed over
        /// without re-binding, so they keep what an earlier pass set. Types 32 and 39 and the
        /// data-bound types never reach auto-sizing, and type-45 notes are excluded from it
        /// explicitly. An auto-sized band returns the largest bottom edge including the Y offset
        /// for XsYq(), or 0 with no components; otherwise it returns the band height.
        /// </summary>
        private double preparePageComp(OZBand band, OZGroupedDataSet ozds, int gds, bool bAddExp)
        {
            double height = band.getHeight();
            OZList<OZCBaseComponent> comps = band.X5Zq();
            for (int i = 0; i < comps.size(); i++)
            {
                OZCBaseComponent comp = comps.get(i);
                comp.setOwner(band);
                int type = comp.getType();
                switch (type)
                {
                    // These types get only the owner set above.
                    case 32:
                    case 39:
                        continue;
                    case 44:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 82:
                    case 87:
                    case 88:
                        {
                            // Same label handling as in prepareExpComps, with setGroupLabel given
                            // this band.
                            LabelComponent label = (LabelComponent)comp;
                            int labelType = label.X6bbq();
                            if (labelType != 6)
                            {
                                label.setBindCaption();
                                label.XRbbq();
                            }
                            else if (JavaStringMethods.equals(label.Xlcbq(), "") || JavaStringMethods.equals(label.Xlcbq(), "Self"))
                            {
                                this.setGroupLabel(label, band, false);
                            }
                            break;
                        }
                    // Notes get their bound caption and an Xqbbq call. On bands other than types 1
                    // and 9, their current top and height are also stored through the memory
                    // setters.
                    case 45:
                        {
                            NoteComponent note = (NoteComponent)comp;
                            note.setBindCaption();
                            note.Xqbbq();
                            switch (band.getType())
                            {
                                case 1:
                                case 9:
                                    break;
                                default:
                                    note.setNoteTopMemory(note.getTop());
                                    note.setNoteHeightMemory(note.getHeight());
                                    break;
                            }
                            break;
                        }
                    // Same refresh as in prepareExpComps; these types skip auto-sizing.
                    case 23:
                    case 24:
                    case 25:
                    case 49:
                        ((z5mZ)comp).XdLq();
                        continue;
                    // Crosstab, table, Gantt and chart components receive the data set and group
                    // index and are refreshed only on a normal pass. On either pass they skip
                    // auto-sizing.
                    case 33:
                    case 40:
                        if (!bAddExp)
                        {
                            ((CrosstabComponent)comp).setUpDataSet(ozds, gds);
                            ((CrosstabComponent)comp).XdLq();
                        }
                        continue;
                    case 41:
                        if (!bAddExp)
                        {
                            ((OZTableComponent)comp).setUpDataSet(ozds, gds);
                            ((OZTableComponent)comp).XdLq();
                        }
                        continue;
                    case 46:
                        if (!bAddExp)
                        {
                            ((OZGanttComponent)comp).setUpDataSet(ozds, gds);
                            ((OZGanttComponent)comp).XdLq();
                        }
                        continue;
                    case 34:
                        if (!bAddExp)
                        {
                            ((OZChartComponent)comp).setUpDataSet(ozds, gds);
                            ((OZChartComponent)comp).XdLq();
                        }
                        continue;
                    case 42:
                        if (!bAddExp)
                        {
                            // Vertical counterpart of the gap in prepareExpComps: the space from
                            // the component's bottom to the band's bottom, clamped at zero. Band
                            // height 100, top 20 and height 50 give 30. A preceding type-42
                            // component is marked as a child.
                            double gap = height - comp.getTop() - comp.getHeight();
                            ((T_Component)comp).xxTbQ = ((gap > 0.0) ? gap : 0.0);
                            if (i > 0)
                            {
                                OZCBaseComponent prev = comps.get(i - 1);
                                if (prev.getType() == 42)
                                {
                                    ((T_Component)prev).setChild(true);
                                }
                            }
                        }
                        continue;
                }
                // Auto-sizing covers labels and every type not listed in this switch; notes are
                // excluded.
                if (comp.isAutoSize() && comp.getType() != 45)
                {
                    comp.autoSizeProcess(xmjbQ.Xikbq(), comps, band.xVtbQ, band.xWtbQ);
                }
            }
            band.ProcessMaxSize();
            if (band.isAutoSize())
            {
                double maxBottom = 0.0;
                for (int i = 0; i < comps.size(); i++)
                {
                    OZCBaseComponent comp = comps.get(i);
                    // Bottoms are measured before setPageComp positions the band, using the band's
                    // Y offset for each component's XsYq().
                    double bottom = comp.getTop() + comp.getHeight() + band.getYOffset(comp.XsYq());
                    maxBottom = ((maxBottom >= bottom) ? maxBottom : bottom);
                }
                return maxBottom;
            }
            return height;
        }

        /// <summary>
        /// Shorthand for a normal pass that paints the headers straight down, with bAddExp false.
        /// </summary>
        private void setMasterBands(OZList<OZBand> parents, OZBand myHBand, OZGroupedDataSet ozds, int gds)
        {
            this.setMasterBands(parents, myHBand, ozds, gds, false);
        }

        /// <summary>
        /// Repeats the header bands of the enclosing levels (parents, from the outermost in) and
        /// then of myHBand. Without bAddExp each header is painted straight down from the cursor.
        /// With bAddExp (a page break inside a horizontal binding), and only when xmjbQ.xOWbQ is
        /// set (the viewer's UseFixMasterAtHorzBinding option), the headers are stacked just above
        /// the current top and the top is then put back.
        /// </summary>
        private void setMasterBands(OZList<OZBand> parents, OZBand myHBand, OZGroupedDataSet ozds, int gds, bool bAddExp)
        {
            if (bAddExp)
            {
                // Without this flag the bAddExp pass does nothing and also leaves xYTbQ unchanged.
                bool zExportByPageByGroup = xmjbQ.xOWbQ;
                if (!zExportByPageByGroup)
                {
                    return;
                }
                double top = this.xvUbQ.getTop();
                // bands, dataSources and gdsIndexes are parallel lists filled in drawing order, so
                // entry i of each belongs together; totalHeight sums the heights of visible
                // headers and dummy bands.
                OZList<OZBand> bands = new OZList<OZBand>();
                OZList<OZGroupedDataSet> dataSources = new OZList<OZGroupedDataSet>();
                IntArray gdsIndexes = new IntArray();
                double totalHeight = 0.0;
                if (parents != null)
                {
                    OZDataBand lastDataBand = null;
                    for (int i = 0; i < parents.size(); i++)
                    {
                        OZBand parent = parents.get(i);
                        OZBand headBand = parent.XWKq();
                        OZDataBand dataBand;
                        // Chooses the data band that supplies each header's data set. A type 4 or
                        // 75 parent is its own data band and is remembered. A type 21 parent
                        // reuses the last remembered one and passes its XXKq() to the header. Any
                        // other parent takes the next entry in parents, which must exist and be an
                        // OZDataBand.
                        if (parent.getType() == 4 || parent.getType() == 75)
                        {
                            dataBand = (OZDataBand)parent;
                            lastDataBand = dataBand;
                        }
                        else if (parent.getType() == 21)
                        {
                            dataBand = lastDataBand;
                            if (dataBand != null)
                            {
                                headBand.setEmptyDataBand(dataBand.XXKq());
                            }
                        }
                        else
                        {
                            dataBand = (OZDataBand)parents.get(i + 1);
                            // Type-5 parents add their named header dummy bands before their
                            // header and their footer dummies after it, so list order matches
                            // drawing order.
                            if (parent.getType() == 5)
                            {
                                OZList<OZBand> headerDummies = new OZList<OZBand>();
                                this.getHeaderDummyListByName(parent.X2Kq(), headerDummies);
                                if (headerDummies.size() > 0)
                                {
                                    totalHeight += this.prepareHFDummyBand(headerDummies, bands, dataSources, gdsIndexes);
                                }
                            }
                        }
                        // The header is refreshed before its enabled and visible state is read. A
                        // disabled header is skipped entirely; an invisible one is still prepared
                        // but adds no height and is not drawn.
                        headBand.XdLq();
                        if (headBand.isEnabled())
                        {
                            double height = 0.0;
                            if (headBand.isVisible())
                            {
                                height = this.preparePageComp(headBand, dataBand.getDataSource(), dataBand.getGDSIndex(), bAddExp);
                                bands.Add(headBand);
                                dataSources.Add(dataBand.getDataSource());
                                gdsIndexes.Add(dataBand.getGDSIndex());
                                totalHeight += height;
                            }
                            else
                            {
                                this.preparePageComp(headBand, dataBand.getDataSource(), dataBand.getGDSIndex(), bAddExp);
                            }
                        }
                        if (parent.getType() == 5)
                        {
                            OZList<OZBand> footerDummies = new OZList<OZBand>();
                            this.getFooterDummyListByName(parent.XZKq(), footerDummies);
                            if (footerDummies.size() > 0)
                            {
                                totalHeight += this.prepareHFDummyBand(footerDummies, bands, dataSources, gdsIndexes);
                            }
                        }
                    }
                }
                if (myHBand != null)
                {
                    OZList<OZBand> headerDummies = new OZList<OZBand>();
                    this.getHeaderDummyListByName(myHBand.X2Kq(), headerDummies);
                    if (headerDummies.size() > 0)
                    {
                        totalHeight += this.prepareHFDummyBand(headerDummies, bands, dataSources, gdsIndexes);
                    }
                    OZBand headBand = myHBand.XWKq();
                    headBand.XdLq();
                    if (headBand.isEnabled())
                    {
                        double height = 0.0;
                        if (headBand.isVisible())
                        {
                            height = this.preparePageComp(headBand, ozds, gds, bAddExp);
                            bands.Add(headBand);
                            // Unlike the parent headers, myHBand's header is queued with a null
                            // data set and group index -1, although it was prepared with ozds and
                            // gds.
                            dataSources.Add(null);
                            gdsIndexes.Add(-1);
                            totalHeight += height;
                        }
                        else
                        {
                            this.preparePageComp(headBand, ozds, gds, bAddExp);
                        }
                    }
                    OZList<OZBand> footerDummies = new OZList<OZBand>();
                    this.getFooterDummyListByName(myHBand.XZKq(), footerDummies);
                    if (footerDummies.size() > 0)
                    {
                        totalHeight += this.prepareHFDummyBand(footerDummies, bands, dataSources, gdsIndexes);
                    }
                }
                // Drawing starts totalHeight above the saved top and advances by each band's
                // placed height. With saved top 500 and headers of 30 and 20, they are drawn at
                // 450 and 480, ending at 500.
                this.xvUbQ.setTop(top - totalHeight);
                for (int i = 0; i < bands.GetCount(); i++)
                {
                    OZBand databand = bands.GetAt(i);
                    double height = this.setPageComp(databand, this.xvUbQ.getTop(), dataSources.GetAt(i), gdsIndexes.GetAt(i), null, null, false, false, bAddExp);
                    this.xvUbQ.setTop(this.xvUbQ.getTop() + height);
                }
                // Placed heights need not equal the prepared ones summed in totalHeight, so the
                // end point can differ from the saved top; it is therefore set back explicitly.
                this.xvUbQ.setTop(top);
                this.xYTbQ = true;
                return;
            }
            // Normal pass: the same choice of data band per parent, but dummy bands are painted at
            // once. Each visible header is prepared and then placed at the current top, which
            // advances by the placed height.
            if (parents != null)
            {
                double left = this.xvUbQ.getLeft();
                OZDataBand lastDataBand = null;
                for (int j = 0; j < parents.size(); j++)
                {
                    OZBand parent = parents.get(j);
                    OZBand headBand = parent.XWKq();
                    OZDataBand dataBand;
                    if (parent.getType() == 4 || parent.getType() == 75)
                    {
                        dataBand = (OZDataBand)parent;
                        lastDataBand = dataBand;
                    }
                    else if (parent.getType() == 21)
                    {
                        dataBand = lastDataBand;
                        if (dataBand != null)
                        {
                            headBand.setEmptyDataBand(dataBand.XXKq());
                        }
                    }
                    else
                    {
                        dataBand = (OZDataBand)parents.get(j + 1);
                        if (parent.getType() == 5)
                        {
                            OZList<OZBand> headerDummies = new OZList<OZBand>();
                            this.getHeaderDummyListByName(parent.X2Kq(), headerDummies);
                            if (headerDummies.size() > 0)
                            {
                                this.paintHFDummyBand(headerDummies);
                            }
                        }
                    }
                    headBand.XdLq();
                    if (headBand.isEnabled())
                    {
                        double height = 0.0;
                        if (headBand.isVisible())
                        {
                            height = this.preparePageComp(headBand, dataBand.getDataSource(), dataBand.getGDSIndex(), bAddExp);
                            // The prepared height is overwritten; only setPageComp's result moves
                            // the top.
                            height = this.setPageComp(headBand, this.xvUbQ.getTop(), dataBand.getDataSource(), dataBand.getGDSIndex(), null, null);
                            this.xvUbQ.setTop(this.xvUbQ.getTop() + height);
                        }
                        else
                        {
                            this.preparePageComp(headBand, dataBand.getDataSource(), dataBand.getGDSIndex(), bAddExp);
                        }
                    }
                    if (parent.getType() == 5)
                    {
                        OZList<OZBand> footerDummies = new OZList<OZBand>();
                        this.getFooterDummyListByName(parent.XZKq(), footerDummies);
                        if (footerDummies.size() > 0)
                        {
                            this.paintHFDummyBand(footerDummies);
                        }
                    }
                }
                // The left saved before the parents is restored here, before myHBand's header is
                // placed.
                this.xvUbQ.setLeft(left);
            }
            // myHBand's header goes last, framed by its own header and footer dummy bands, and
            // uses ozds and gds for both preparing and placing.
            if (myHBand != null)
            {
                OZList<OZBand> headerDummies = new OZList<OZBand>();
                this.getHeaderDummyListByName(myHBand.X2Kq(), headerDummies);
                if (headerDummies.size() > 0)
                {
                    this.paintHFDummyBand(headerDummies);
                }
                OZBand headBand = myHBand.XWKq();
                headBand.XdLq();
                if (headBand.isEnabled())
                {
                    double height = 0.0;
                    if (headBand.isVisible())
                    {
                        height = this.preparePageComp(headBand, ozds, gds, bAddExp);
                        height = this.setPageComp(headBand, this.xvUbQ.getTop(), ozds, gds, null, null);
                        this.xvUbQ.setTop(this.xvUbQ.getTop() + height);
                    }
                    else
                    {
                        this.preparePageComp(headBand, ozds, gds, bAddExp);
                    }
                }
                OZList<OZBand> footerDummies = new OZList<OZBand>();
                this.getFooterDummyListByName(myHBand.XZKq(), footerDummies);
                if (footerDummies.size() > 0)
                {
                    this.paintHFDummyBand(footerDummies);
                }
            }
            // Set after any normal pass, even one with no parents and no myHBand.
            this.xYTbQ = true;
        }

        /// <summary>
        /// Places the expanders of the enclosing levels, parents in order and then myHExpander's,
        /// moving the xvUbQ left by each returned width. Each visible expander is prepared with
        /// prepareExpComps and placed with setExpComps, whose result replaces the prepared width.
        /// Invisible ones are only prepared, so their components still get owners and bindings.
        /// </summary>
        private void setMasterExpanders(OZList<OZBand> parents, OZBand myHExpander, OZGroupedDataSet ozds, int gds)
        {
            if (parents != null)
            {
                for (int i = 0; i < parents.size(); i++)
                {
                    OZBand expander = parents.get(i).XWKq();
                    double expWidth = 0.0;
                    if (expander.isVisible())
                    {
                        OZDataExpanderBand dataExpander;
                        // A type-14 expander is its own data expander; otherwise the data set
                        // comes from the next entry in parents, which must exist and be an
                        // OZDataExpanderBand.
                        if (expander.getType() == 14)
                        {
                            expWidth = this.prepareExpComps(expander);
                            dataExpander = (OZDataExpanderBand)expander;
                        }
                        else
                        {
                            expWidth = this.prepareExpComps(expander);
                            dataExpander = (OZDataExpanderBand)parents.get(i + 1);
                        }
                        expWidth = this.setExpComps(expander, dataExpander.getDataSource(), dataExpander.getGDSIndex());
                        // setExpComps returns 0 when a region has already moved the left, so the
                        // shift is not applied twice.
                        this.xvUbQ.setLeft(this.xvUbQ.getLeft() + expWidth);
                    }
                    else if (expander.getType() == 14)
                    {
                        this.prepareExpComps(expander);
                    }
                    else
                    {
                        this.prepareExpComps(parents.get(i + 1).XWKq());
                    }
                }
            }
            if (myHExpander != null)
            {
                OZBand expander = myHExpander.XWKq();
                // Only myHExpander's expander is refreshed and checked for enabled before use; a
                // disabled one is not prepared at all.
                expander.XdLq();
                if (expander.isEnabled())
                {
                    double expWidth = 0.0;
                    if (expander.isVisible())
                    {
                        expWidth = this.prepareExpComps(expander);
                        expWidth = this.setExpComps(expander, ozds, gds);
                        this.xvUbQ.setLeft(this.xvUbQ.getLeft() + expWidth);
                    }
                    else
                    {
                        this.prepareExpComps(expander);
                    }
                }
            }
            // Each setExpComps call clears this flag, and it is set again once all expanders are
            // done.
            this.xYTbQ = true;
        }

        /// <summary>
        /// These overloads fill the remaining flags with false and discard the full setPageComp's
        /// two ref outputs through throwaway locals.
        /// </summary>
        private double setPageComp(OZBand band, double y, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents)
        {
            double num = 0.0;
            bool flag = false;
            return this.setPageComp(band, y, ozds, gds, myHBand, parents, false, false, false, ref num, ref flag);
        }

        /// <summary>
        /// Passes the two given flags through and keeps bAddExp false.
        /// </summary>
        private double setPageComp(OZBand band, double y, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, bool p_GLnewpagedForDetail, bool bNoneAutoSizeFuncOnBand)
        {
            double num = 0.0;
            bool flag = false;
            return this.setPageComp(band, y, ozds, gds, myHBand, parents, p_GLnewpagedForDetail, bNoneAutoSizeFuncOnBand, false, ref num, ref flag);
        }

        /// <summary>
        /// Used by setMasterBands for the stacked header pass; only the two ref outputs are
        /// defaulted.
        /// </summary>
        private double setPageComp(OZBand band, double y, OZGroupedDataSet ozds, int gds, OZBand myHBand, OZList<OZBand> parents, bool p_GLnewpagedForDetail, bool bNoneAutoSizeFuncOnBand, bool bAddExp)
        {
            double num = 0.0;
            bool flag = false;
            return this.setPageComp(band, y, ozds, gds, myHBand, parents, p_GLnewpagedForDetail, bNoneAutoSizeFuncOnBand, bAddExp, ref num, ref flag);
        }
    }
