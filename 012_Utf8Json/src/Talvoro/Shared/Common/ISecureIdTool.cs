/*
 * Contract for deriving a secure id string from an account id, using a configurable digest salt.
 */
namespace Talvoro.Shared.Common
{
    public interface ISecureIdTool
    {
        string DigestSalt { get; set; }

        string ComputeSecureId(string accountId);
    }
}
