namespace OfflineCOMES.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OfflineCOMES.Properties.Resources", typeof(Resources).Assembly);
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

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        internal static global::System.Drawing.Bitmap _1
        {
            get { return GetBitmap("1"); }
        }

        internal static global::System.Drawing.Bitmap _2
        {
            get { return GetBitmap("2"); }
        }

        internal static global::System.Drawing.Bitmap _3
        {
            get { return GetBitmap("3"); }
        }

        internal static global::System.Drawing.Bitmap _4
        {
            get { return GetBitmap("4"); }
        }

        internal static global::System.Drawing.Bitmap background
        {
            get { return GetBitmap("background"); }
        }

        internal static global::System.Drawing.Bitmap cancel
        {
            get { return GetBitmap("cancel"); }
        }

        internal static global::System.Drawing.Bitmap comesAppIcon
        {
            get { return GetBitmap("comesAppIcon"); }
        }

        internal static global::System.Drawing.Bitmap depositphotos
        {
            get { return GetBitmap("depositphotos"); }
        }

        internal static global::System.Drawing.Bitmap emptyBg
        {
            get { return GetBitmap("emptyBg"); }
        }

        internal static global::System.Drawing.Bitmap examinerLookUp
        {
            get { return GetBitmap("examinerLookUp"); }
        }

        internal static global::System.Drawing.Bitmap examinerTeams
        {
            get { return GetBitmap("examinerTeams"); }
        }

        internal static global::System.Drawing.Bitmap export
        {
            get { return GetBitmap("export"); }
        }

        internal static global::System.Drawing.Bitmap export1
        {
            get { return GetBitmap("export1"); }
        }

        internal static global::System.Drawing.Bitmap exportMVData
        {
            get { return GetBitmap("exportMVData"); }
        }

        internal static global::System.Drawing.Bitmap find1
        {
            get { return GetBitmap("find1"); }
        }

        internal static global::System.Drawing.Bitmap find5
        {
            get { return GetBitmap("find5"); }
        }

        internal static global::System.Drawing.Bitmap find6
        {
            get { return GetBitmap("find6"); }
        }

        internal static global::System.Drawing.Bitmap forgot
        {
            get { return GetBitmap("forgot"); }
        }

        internal static global::System.Drawing.Bitmap forgotpassword
        {
            get { return GetBitmap("forgotpassword"); }
        }

        internal static global::System.Drawing.Bitmap images__63_
        {
            get { return GetBitmap("images (63)"); }
        }

        internal static global::System.Drawing.Bitmap images__64_
        {
            get { return GetBitmap("images (64)"); }
        }

        internal static global::System.Drawing.Bitmap import
        {
            get { return GetBitmap("import"); }
        }

        internal static global::System.Drawing.Bitmap index
        {
            get { return GetBitmap("index"); }
        }

        internal static global::System.Drawing.Bitmap info
        {
            get { return GetBitmap("info"); }
        }

        internal static global::System.Drawing.Bitmap info2
        {
            get { return GetBitmap("info2"); }
        }

        internal static global::System.Drawing.Bitmap info5
        {
            get { return GetBitmap("info5"); }
        }

        internal static global::System.Drawing.Bitmap info8
        {
            get { return GetBitmap("info8"); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return GetBitmap("logo"); }
        }

        internal static global::System.Drawing.Bitmap nopix
        {
            get { return GetBitmap("nopix"); }
        }

        internal static global::System.Drawing.Bitmap noprofile
        {
            get { return GetBitmap("noprofile"); }
        }

        internal static global::System.Drawing.Bitmap QualityControlPnG
        {
            get { return GetBitmap("QualityControlPnG"); }
        }

        internal static global::System.Drawing.Bitmap reportsImage
        {
            get { return GetBitmap("reportsImage"); }
        }

        internal static global::System.Drawing.Bitmap reportsImage1
        {
            get { return GetBitmap("reportsImage1"); }
        }

        internal static global::System.Drawing.Bitmap save
        {
            get { return GetBitmap("save"); }
        }

        internal static global::System.Drawing.Bitmap setup
        {
            get { return GetBitmap("setup"); }
        }

        internal static global::System.Drawing.Bitmap topBg
        {
            get { return GetBitmap("topBg"); }
        }

        internal static global::System.Drawing.Bitmap topPics
        {
            get { return GetBitmap("topPics"); }
        }

        internal static global::System.Drawing.Bitmap upload
        {
            get { return GetBitmap("upload"); }
        }
    }
}
