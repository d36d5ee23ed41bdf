/*
 * The list is rebuilt from scratch on each Loaded event, so it shows HtDataManager.Dm as it stands
 * at that moment; while Dm or its UserServiceList is still null, only the "all" entry appears.
 * Each item keeps its TaskService in Tag, and the selection handler passes that Tag on through
 * ServiceSelected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab.CommonControl
{
    /// <summary>
    /// The services the signed-in user has a role in (HtDataManager.UserServiceList), after an
    /// "all" entry (HtConst.STR_WHL) whose service has no name; picking one raises ServiceSelected.
    /// </summary>
    public class ServiceList : UserControl
    {
        public event EventHandler<TaskServiceArgs> ServiceSelected;

        private readonly ListBox lstService = new ListBox();

        public ServiceList()
        {
            Content = lstService;
            lstService.SelectionChanged += lstService_SelectionChanged;
            Loaded += ServiceList_Loaded;
        }

        private void ServiceList_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the visual tree, and clearing
            // first keeps the entries from being added twice.
            lstService.Items.Clear();
            // The "all" entry's TaskService is built empty, so both its Code and Name are null,
            // and listeners tell it apart by that.
            lstService.Items.Add(new ListBoxItem { Content = HtConst.STR_WHL, Tag = new TaskService() });
            if (HtDataManager.Dm != null && HtDataManager.Dm.UserServiceList != null)
            {
                foreach (TaskService service in HtDataManager.Dm.UserServiceList)
                {
                    lstService.Items.Add(new ListBoxItem { Content = service.Name, Tag = service });
                }
            }
        }

        private void lstService_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBoxItem item = lstService.SelectedItem as ListBoxItem;
            // Clearing the items drops the selection and leaves SelectedItem null, so this check
            // keeps that change from raising ServiceSelected.
            if (item != null && ServiceSelected != null)
            {
                ServiceSelected(this, new TaskServiceArgs { ServiceArg = (TaskService)item.Tag });
            }
        }
    }
}
