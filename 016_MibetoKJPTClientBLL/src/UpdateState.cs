/*
 * Update stages numbered 1 to 3: PreUpdate, Updating, Updated.
 */
namespace Mibeto.KJPT.ClientBLL
{
    public enum UpdateState
    {
        PreUpdate = 1, Updating, Updated
    }
}
