/*
 * Defines a user control and a factory, exported through MEF as an IControlFactory under a control
 * id, that builds a DataTemplate hosting the control from inline XAML, parses it once on first
 * access and offers no display-mode template.
 */
using System.Windows.Controls;

using System.ComponentModel.Composition;
using System.Windows;
using Microsoft.LightSwitch.Presentation;
using JALRILIX.DataVisualization.Presentation.Controls;


namespace JALRILIX.DataVisualization.Presentation.Controls
{
	public partial class DatavisualizationControl : UserControl
	{

		public DatavisualizationControl()
		{
			// Loads the control's XAML markup; without it the control has no content.
			InitializeComponent();
		}
	}

	[ControlFactory("JALRILIX.DataVisualization:DatavisualizationControl"), Export(typeof(IControlFactory))]
	internal class DatavisualizationControlFactory : IControlFactory
	{

		/// <summary>
		/// The ctl prefix maps to the named client assembly, which must be loadable when this is
		/// parsed.
		/// </summary>
		private const string ControlTemplate = @"<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation"" xmlns:x=""http://schemas.microsoft.com/winfx/2006/xaml"" xmlns:ctl=""clr-namespace:JALRILIX.DataVisualization.Presentation.Controls;assembly=JALRILIX.DataVisualization.Client""><ctl:DatavisualizationControl/></DataTemplate>";

		private DataTemplate dataTemplate;
		public DataTemplate DataTemplate
		{
			get
			{
				// Parsed only on first access and then cached; if the cast yields null, the next
				// access parses again.
				if (this.dataTemplate == null)
				{
					this.dataTemplate = System.Windows.Markup.XamlReader.Load(DatavisualizationControlFactory.ControlTemplate) as DataTemplate;
				}
				return this.dataTemplate;
			}
		}



		public DataTemplate GetDisplayModeDataTemplate(IContentItem contentItem)
		{
			// This control doesn't support DisplayMode
			return null;
		}

	}
}
