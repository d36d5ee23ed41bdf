/*
 * Models one node of a menu tree, which nests through SubMenu, a MenuTCollection. Each node
 * carries its code, text, path, URL, description, tag, menu type, right flag and sequence number,
 * plus service-role lists and the Yn and cd option strings as they stand, all with dirty tracking
 * and change notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IMenuT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        MenuTCollection SubMenu { set; get; }
        List<String> ServiceRole { set; get; }
        String Code { set; get; }
        String Text { set; get; }
        String MenuPath { set; get; }
        String ProgramShortNo { set; get; }
        String Description { set; get; }
        String Tag { set; get; }
        String Url { set; get; }
        String ServiceRoleUsingType { set; get; }
        MenuTypeT MenuType { set; get; }
        bool HasRight { set; get; }
        Int64 MenuSeq { set; get; }
        String SvcRoleOptWhcd { set; get; }
        String DupSucRoleOptYn { set; get; }
        String UseMgrAprvObjYn { set; get; }
        String UseChargrCfmPoinTpcd { set; get; }
        String UseChargrCfmObjYn { set; get; }
        String ExtUseMgrInputPossYn { set; get; }

    }
}
