/*
 * Describes one login authority category of a user: registration sequence, type code and name, and
 * elevation level.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IUserLoginAuthority : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        Int64 UserRegiSeq { set; get; }
        string UserTpcd { set; get; }    
        string UserTpnm { set; get; }
        string UserAuthorityElevationLevel { set; get; }      
    }
}
