/*
 * Defines an empty base class for ASP.NET Web Forms user controls.
 */
namespace FT
{
    public class BaseUC : System.Web.UI.UserControl
    {
    }
}
