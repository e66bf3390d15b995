/*
 * Serves one fixed bitmap to the LightSwitch resource service through a MEF-exported provider
 * registered under a single resource identifier.
 */
using System;
using System.Globalization;
using System.Windows.Media.Imaging;
using System.ComponentModel.Composition;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace JALRILIX.Web.Resources
{
    [ResourceProvider("EJ.Web.EssentialJSControl")]
    [Export(typeof(IResourceProvider))]
    internal class EssentialJSControlImageProvider : IResourceProvider
    {
        /// <summary>
        /// Both arguments are ignored, so each call builds a new BitmapImage from the same relative
        /// component URI, whatever the identifier or culture.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            return new BitmapImage(new Uri("/EJ.Web.Client.Design;component/Resources/ControlImages/EssentialJSControl.png", UriKind.Relative));
        }
    }

}
