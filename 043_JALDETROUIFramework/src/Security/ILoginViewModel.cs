namespace JALDETRO.UIFramework.Security
{
    /// <summary>
    /// Login dialog SecurityService.RequireLogin shows.
    /// </summary>
    public interface ILoginViewModel
    {
        /// <summary>
        /// The user the dialog starts from and, once it closes with true, the one who signed in.
        /// </summary>
        UserT User { get; set; }

        /// <summary>
        /// Shows the dialog; true when the user signed in.
        /// </summary>
        bool? Show();
    }
}
