namespace App.Invoicing
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ControlResources
    {



        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ControlResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PLAN.Controls.DataGrid.DataGRID", typeof(ControlResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Point cmenu_TrayLocation
        {
            get
            {
                object obj = ResourceManager.GetObject(global::App.Text.StringTable.ajE(), resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteActiv
        {
            get
            {
                object obj = ResourceManager.GetObject(global::App.Text.StringTable.aje(), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
