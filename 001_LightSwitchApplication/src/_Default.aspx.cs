using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.ServerGenerated;

namespace LightSwitchApplication
{
    public partial class _Default : DefaultPageBase
    {
        // Constructors
        public _Default()
        {

        }
    }
}
