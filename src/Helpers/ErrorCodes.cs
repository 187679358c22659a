#region Using


#endregion Using

namespace LorraRex.PowerTools.PSSnapin.Helpers
{
    #region ErrorCodes

    /// <summary>
    /// Defines error codes for intercepting
    /// </summary>
    public sealed partial class ErrorCodes
    {
        /// <summary>
        /// Private constructor prevents instantiation; the class only holds error code members.
        /// </summary>
        private ErrorCodes()
        {
        }
    }

    #endregion ErrorCodes
}
