using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  CommonCodeT: 작업셋 코드 타입을 상속해서 구현함.
    ///  CommonCode.xsd
    /// </summary>
    public  interface ICommonCodeT : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// IsDirty has no setter here, so only SetDirty changes it. The _YN flags are plain
        /// strings, not booleans, and ScreenOrder is nullable, so a code without an order holds
        /// null rather than zero.
        /// </summary>
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        /// <summary>
        ///  공통코드ID
        /// </summary>
        string CodeID {get;set;}
        /// <summary>
        ///  코드명
        /// </summary>
        string CodeName {get;set;}
        /// <summary>
        ///  코드값
        /// </summary>
        string CodeValue {get;set;}
        /// <summary>
        ///  코드값설명
        /// </summary>
        string CodeValueDescription {get;set;}
        /// <summary>
        ///  상위코드
        /// </summary>
        string HigherCode {get;set;}
        /// <summary>
        ///  상위코드값
        /// </summary>
        string HigherCodeValue {get;set;}
        /// <summary>
        ///  코드사용여부
        /// </summary>
        string UseCode_YN {get;set;}
        /// <summary>
        ///  코드값사용여부
        /// </summary>
        string UseCodeValue_YN {get;set;}
        /// <summary>
        ///  화면순서
        /// </summary>
        System.Nullable<int> ScreenOrder {get;set;}
    } 
}
