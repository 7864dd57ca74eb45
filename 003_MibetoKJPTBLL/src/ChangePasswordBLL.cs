/*
 * Declares an empty business class whose only member is a parameterless constructor.
 */
namespace Mibeto.KJPT.BLL
{
    public class ChangePasswordBLL
    {
        public ChangePasswordBLL()
        {
        }
    }
}
