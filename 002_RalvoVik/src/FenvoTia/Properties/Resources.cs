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
                bool flag = Resources.resourceMan == null;
                if (flag)
                {
                    ResourceManager resourceManager = new ResourceManager("FenvoTia.Properties.Resources", typeof(Resources).Assembly);
                    Resources.resourceMan = resourceManager;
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
                object @object = Resources.ResourceManager.GetObject("About", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap Add_PST_Header
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("Add_PST_Header", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap Add_PST_Splash
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("Add_PST_Splash", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap alert32
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("alert32", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap buy
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("buy", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap export_folder
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("export_folder", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap file_convert
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("file_convert", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap helpp
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("helpp", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap m_exit
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("m_exit", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Icon MAINICON
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("MAINICON", Resources.resourceCulture);
                return (Icon)@object;
            }
        }

        internal static Bitmap Outlook_16
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("Outlook_16", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap reactivate
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("reactivate", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap support___Copy1
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("support___Copy1", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }
    }
}
