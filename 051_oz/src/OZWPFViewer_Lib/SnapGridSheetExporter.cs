/*
 * Replaces the per-row ranking of the base layout with a column grid shared by all rows. makeXY
 * sorts all x values and all tops separately, groups each set with the xgccQ tolerance into
 * columnPositions and xmccQ, and gives each cell the group its x and its top fall in. getXNum
 * reports the number of column groups, so it needs makeXY to have run first. Dispose drops the
 * column list when xkccQ is set.
 */
using OZWPFViewer_Lib;

    class SnapGridSheetExporter : WebArchiveSheetExporter
    {
        private zWuZ columnPositions;

        public SnapGridSheetExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, string strSaveDir, string strSheetFileName)
            : base(pExcel, pFrame,strSaveDir, strSheetFileName)
        {
        }

        public override void Dispose()
        {
            if (xkccQ == true)
            {
                columnPositions = null;
            }
        }

        protected override void makeXY()
        {
            int i;
            zWuZ vx = new zWuZ(xI3bQ);
            zWuZ vy = new zWuZ(xI3bQ);
            for (i = 0; i < xI3bQ; i++)
            {
                vx.set(i, xlccQ.get(i).xJbbQ);
                vy.set(i, xlccQ.get(i).xKbbQ);
            }

            zyuZ.QuickSort(vx, 0, xI3bQ - 1);

            columnPositions = new zWuZ();
            for (i = 0; i < xI3bQ; i++)
            {
                if (i == 0)
                    columnPositions.push(vx.get(i));
                else
                {
                    if (vx.get(i) > columnPositions.get(columnPositions.size() - 1) + xgccQ)
                        columnPositions.push(vx.get(i));
                }
            }

            vx = null;


            zyuZ.QuickSort(vy, 0, xI3bQ - 1);

            xmccQ = new zWuZ();
            for (i = 0; i < xI3bQ; i++)
            {
                if (i == 0)
                    xmccQ.push(vy.get(i));
                else
                {
                    if (vy.get(i) > (xmccQ.get(xmccQ.size() - 1) + xgccQ))
                        xmccQ.push(vy.get(i));
                }
            }

            vy = null;

            int j;
            int x_num = columnPositions.size();
            int y_num = xmccQ.size();

            // Each value lies in exactly one window [group start, start + xgccQ], so the backward
            // search always finds it. Example with xgccQ 5: x values 0, 3, 40, 42 and 100 give
            // columns at 0, 40 and 100, and the cell at 42 lands in column 1.
            for (i = 0; i < xI3bQ; i++)
            {
                double target = xlccQ.get(i).xJbbQ;
                for (j = x_num - 1; j >= 0; j--)
                {
                    if (target >= columnPositions.get(j) && target <= columnPositions.get(j) + xgccQ)
                    {
                        xlccQ.get(i).xT3Q = j;
                        break;
                    }
                }

                target = xlccQ.get(i).xKbbQ;
                for (j = y_num - 1; j >= 0; j--)
                {
                    if (target >= xmccQ.get(j) && target <= xmccQ.get(j) + xgccQ)
                    {
                        xlccQ.get(i).xU3Q = j;
                        break;
                    }
                }
            }
        }

        protected override int getXNum()
        {
            return columnPositions.GetCount();
        }
    }

