/*
 * Holds two lists, help details and help owners, for binding. Assigning either list raises
 * PropertyChanged, while InitData empties the current lists in place.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace JALDETRO.Document.HelpReader.Common{
    /// <summary>
    /// 帮助文档
    /// </summary>
    public class HelpInfo: INotifyPropertyChanged
    {
        private List<HelpInfoDetail> _helpInfoDetails = new List<HelpInfoDetail>();
        /// <summary>
        /// 帮助信息细节列表
        /// </summary>
        public List<HelpInfoDetail> HelpInfoDetailList
        {
            set
            {
                _helpInfoDetails = value;
                // Only assigning a new list notifies listeners; adding or removing items in the
                // current list raises nothing.
                RaisePropertyChangedEvent("HelpInfoDetailList");
            }
            get { return _helpInfoDetails; }
        }

        private List<HelpInfoOwner> _helpInfoOwners = new List<HelpInfoOwner>();
        /// <summary>
        /// 帮助信息条目列表
        /// </summary>
        public List<HelpInfoOwner> HelpInfoOwnerList
        {
            set
            {
                _helpInfoOwners = value;
                RaisePropertyChangedEvent("HelpInfoOwnerList");
            }
            get { return _helpInfoOwners; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChangedEvent(string propertyName)
        {
            // The null check skips raising when no handler is subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void InitData()
        {
            // The setters accept null, so InitData recreates a missing list before clearing it.
            if (_helpInfoDetails == null)
                _helpInfoDetails = new List<HelpInfoDetail>();
            if (_helpInfoOwners == null)
                _helpInfoOwners = new List<HelpInfoOwner>();
            // Clearing in place keeps the same list instances, so no PropertyChanged is raised
            // here.
            _helpInfoDetails.Clear();
            _helpInfoOwners.Clear();
        }
    }
}
