/*
 * Models a three-level tree of deadline items, where each DeadLineClassA holds DeadLineClassB
 * items and each of those holds DeadLineClassC items, all carrying a DeadLineType status. The four
 * count properties on DeadLineClassA add a settable base value to a status tally that StatusCount
 * gathers from the lower levels. GetStatusCode turns a string code into a DeadLineType.
 */
using System.Collections.Generic;
using System.Linq;
using JALDETRO.ApplicationBrowser.HomeTab.Common;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public class DeadLineClassA
    {
        public int id { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public DeadLineType Status { get; set; }
        private List<DeadLineClassB> _subItems;
        public List<DeadLineClassB> SubItems
        {
            get
            {
                return _subItems;
            }
            set
            {
                _subItems = value;
            }
        }

        /// <summary>
        /// The setter stores only a base amount. The getter adds a live tally on top, so reading
        /// the property back rarely returns the value that was set.
        /// </summary>
        private int _countTheEnd;
        public int CountTheEnd
        {
            get
            {
                // For example, take a base of 4 and two sub-items whose children include 2 and 1
                // items with dlCloseFinish. The getter returns 4 + 3 = 7.
                return _countTheEnd + StatusCount(DeadLineType.dlCloseFinish, false);
            }
            set
            {
                _countTheEnd = value;
            }
        }

        private int _countBeforeEnd;
        public int CountBeforeEnd
        {
            get
            {
                return _countBeforeEnd + StatusCount(DeadLineType.dlCloseBefore, false);
            }
            set
            {
                _countBeforeEnd = value;
            }
        }

        private int _countAllDelayed;
        public int CountAllDelayed
        {
            get
            {
                return _countAllDelayed + StatusCount(DeadLineType.dlCloseExtn, false);
            }
            set
            {
                _countAllDelayed = value;
            }
        }

        private int _countDelayed;
        public int CountDelayed
        {
            get
            {
                return _countDelayed + StatusCount(DeadLineType.dlPartCloseExtn, false);
            }
            set
            {
                _countDelayed = value;
            }
        }

        /// <summary>
        /// Sums each sub-item's count of its own children with the given status. With no sub-items,
        /// it returns 0 even when this item's own Status matches and IsIncludeSelf is true.
        /// </summary>
        public int StatusCount(DeadLineType statusType, bool IsIncludeSelf)
        {
            if (_subItems != null && _subItems.Count > 0)
            {
                int result = 0;

                foreach(DeadLineClassB submodel in _subItems)
                {
                    result += submodel.StatusCount(statusType, IsIncludeSelf);
                }

                // When IsIncludeSelf is true, it is also passed down, so each sub-item may add its
                // own match as well.
                if (!IsIncludeSelf)
                    return result;
                else
                    return result + (Status == statusType ? 1 : 0);
            }
            else
                return 0;
        }

        /// <summary>
        /// A null, empty or unrecognized code yields dlNaN rather than an error.
        /// </summary>
        public static DeadLineType GetStatusCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return DeadLineType.dlNaN;

            if (code == "0")//delay end
                return DeadLineType.dlCloseExtn;
            else if (code == "1")//before end
                return DeadLineType.dlCloseBefore;
            else if (code == "2")//finish
                return DeadLineType.dlCloseFinish;
            else if (code == "3")//delay status
                return DeadLineType.dlPartCloseExtn;
            else
                return DeadLineType.dlNaN;
        }
    }

    public class DeadLineClassB
    {
        public string Code { get; set; }
        public string Title { get; set; }
        public DeadLineType Status { get; set; }
        private List<DeadLineClassC> _subItems;
        public List<DeadLineClassC> SubItems
        {
            get
            {
                return _subItems;
            }
            set
            {
                _subItems = value;
            }
        }

        /// <summary>
        /// Counts only direct children whose Status equals statusType.
        /// </summary>
        public int StatusCount(DeadLineType statusType, bool IsIncludeSelf)
        {
            if (null == _subItems || _subItems.Count <= 0)
                return 0;

            // If no child matches, this returns 0 even when this item's own Status matches and
            // IsIncludeSelf is true.
            if (_subItems.Where(x => x.Status == statusType).Count() <= 0)
                return 0;

            List<DeadLineClassC> subCollection = _subItems.Where(x => x.Status == statusType).ToList();

            try
            {
                if (!IsIncludeSelf)
                    return subCollection.Count;
                else
                    return subCollection.Count + (Status == statusType ? 1 : 0);
            }
            finally
            {
                HtMemManager.FreeAndNil(subCollection);
            }
        }
    }

    public class DeadLineClassC
    {
        public string Code { get; set; }
        public string Title { get; set; }    
        public DeadLineType Status { get; set; }
        public string ClosUbExtnTtm { get; set; }
    }
}
