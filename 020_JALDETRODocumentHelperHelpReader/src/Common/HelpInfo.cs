/*
 * Holds the help data shown for one help entry as two lists, detail entries and owner entries.
 * Replacing either list raises PropertyChanged with that property's name. InitData empties both
 * lists in place. ucMainPanel reads the owners to build contact cards and the details to build
 * history items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using HelpInfoOwner = JALDETRO.Document.HelpReader.Common.HelpInfoOwner;

namespace JALDETRO.Document.Helper.HelpReader.Common
{
    public class HelpInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty list, so readers get an empty list rather than null unless a caller
        /// assigns null through the setter.
        /// </summary>
        private List<HelpInfoDetail> _helpInfoDetails = new List<HelpInfoDetail>();

        /// <summary>
        /// HelpInfoDetail List를 가져오거나 설정합니다.
        /// </summary>
        public List<HelpInfoDetail> HelpInfoDetailList
        {
            get
            {
                return _helpInfoDetails;
            }
            set
            {
                // Only replacing the whole list raises PropertyChanged; adding or removing items
                // in a List<T> raises nothing, so bound views must be refreshed some other way.
                _helpInfoDetails = value;
                this.RaisePropertyChangedEvent("HelpInfoDetailList");
            }
        }

        private List<HelpInfoOwner> _helpInfoOwners = new List<HelpInfoOwner>();

        /// <summary>
        /// HelpInfoOwner List를 가져오거나 설정합니다.
        /// </summary>
        public List<HelpInfoOwner> HelpInfoOwnerList
        {
            get
            {
                return _helpInfoOwners;
            }
            set
            {
                _helpInfoOwners = value;
                this.RaisePropertyChangedEvent("HelpInfoOwnerList");
            }
        }


        /// <summary>
        /// 속성 변경 이벤트를 발생시킵니다.
        /// </summary>
        private void RaisePropertyChangedEvent(string propertyName)
        {
            // The event field is null while nothing is subscribed, so invoking it without this
            // check would throw.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 데이터 값을 초기화 합니다.
        /// </summary>
        public void InitData()
        {
            // A list is recreated only if a setter stored null; the lists are then cleared in
            // place, so no PropertyChanged is raised because the references do not change.
            if (_helpInfoDetails == null) _helpInfoDetails = new List<HelpInfoDetail>();
            if (_helpInfoOwners == null) _helpInfoOwners = new List<HelpInfoOwner>();
            _helpInfoDetails.Clear();
            _helpInfoOwners.Clear();
        }

        /// <summary>
        /// 속성의 변경에 대한 이벤트 핸들러입니다.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
