using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace SerialMonitorV1.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (SerialMonitorV1.Properties.Resources.resourceMan == null)
				{
					SerialMonitorV1.Properties.Resources.resourceMan = new ResourceManager("SerialMonitorV1.Properties.Resources", typeof(SerialMonitorV1.Properties.Resources).Assembly);
				}
				return SerialMonitorV1.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return SerialMonitorV1.Properties.Resources.resourceCulture;
			}
			set
			{
				SerialMonitorV1.Properties.Resources.resourceCulture = value;
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
