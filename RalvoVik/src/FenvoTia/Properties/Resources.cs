using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace FenvoTia.Properties
{
    [CompilerGenerated]
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() { }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (Resources.resourceMan == null)
                {
                    Resources.resourceMan = new ResourceManager("FenvoTia.Properties.Resources", typeof(Resources).Assembly);
                }
                return Resources.resourceMan;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Resources.resourceCulture;
            }
            set
            {
                Resources.resourceCulture = value;
            }
        }

        internal static Bitmap About
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("About", Resources.resourceCulture);
            }
        }

        internal static Bitmap Add_PST_Header
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("Add_PST_Header", Resources.resourceCulture);
            }
        }

        internal static Bitmap Add_PST_Splash
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("Add_PST_Splash", Resources.resourceCulture);
            }
        }

        internal static Bitmap alert32
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("alert32", Resources.resourceCulture);
            }
        }

        internal static Bitmap buy
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("buy", Resources.resourceCulture);
            }
        }

        internal static Bitmap export_folder
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("export_folder", Resources.resourceCulture);
            }
        }

        internal static Bitmap file_convert
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("file_convert", Resources.resourceCulture);
            }
        }

        internal static Bitmap helpp
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("helpp", Resources.resourceCulture);
            }
        }

        internal static Bitmap m_exit
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("m_exit", Resources.resourceCulture);
            }
        }

        internal static Icon MAINICON
        {
            get
            {
                return (Icon)Resources.ResourceManager.GetObject("MAINICON", Resources.resourceCulture);
            }
        }

        internal static Bitmap Outlook_16
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("Outlook_16", Resources.resourceCulture);
            }
        }

        internal static Bitmap reactivate
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("reactivate", Resources.resourceCulture);
            }
        }

        internal static Bitmap support___Copy1
        {
            get
            {
                return (Bitmap)Resources.ResourceManager.GetObject("support___Copy1", Resources.resourceCulture);
            }
        }
    }
}
