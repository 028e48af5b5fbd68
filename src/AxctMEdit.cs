/*
 * Hosts an ActiveX edit control inside a Windows Forms AxHost, so that it can be placed on a form
 * and used through typed .NET properties, methods and events. AttachInterfaces casts the hosted
 * COM object into the ocx field, and almost every member then forwards to ocx. While ocx is null,
 * those members throw InvalidActiveXStateException. The exceptions are the stock ForeColor,
 * BackColor, Text, Enabled and Font members, which keep a copy in the base Control and fall back
 * to it. Colors, pictures and fonts are converted between OLE and System.Drawing types on each
 * access. CreateSink and DetachSink connect and disconnect an event sink, and the internal RaiseOn
 * methods fire the public events.
 */
#pragma warning disable 1591

namespace AxCTMEDITLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    

    /// <summary>
    /// Marks the component as visible at design time and makes _Text the property the property grid
    /// selects first. A designer double-click creates a ClickDrop handler. The Clsid attribute
    /// names the COM class being hosted, which is the same identifier passed to the base
    /// constructor.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultPropertyAttribute("_Text")]
    [System.ComponentModel.DefaultEvent("ClickDrop")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{1e6d0a26-c513-11d4-a85d-0080c8dfc881}")]
    public class AxctMEdit : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object. It stays null until AttachInterfaces casts GetOcx()
        /// successfully, and every null check in this class tests this field.
        /// </summary>
        private CTMEDITLib._DctMEdit ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// back to this host.
        /// </summary>
        private AxctMEditEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection held between the control's _DctMEditEvents source and the sink. DetachSink
        /// disconnects it. It stays null if connecting in CreateSink threw.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor receives the class identifier as a string and uses it to create the
        /// ActiveX instance. Nothing reaches the control here, so ocx is still null when the
        /// constructor returns.
        /// </summary>
        public AxctMEdit() : 
                base("1e6d0a26-c513-11d4-a85d-0080c8dfc881")
        {
            // Registers AboutBox with AxHost, so that a design-time request for the About box runs
            // the method below. That method throws if ocx has not been attached yet.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId -513 is the standard OLE stock ForeColor, so the wrapper and the control share
        /// one value. Browsable(true) keeps the property in the grid. Hidden serialization stops
        /// the designer from writing it into form code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-513)]
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                // The value is read from the control only once ocx exists and AxHost reports
                // through PropsValid() that its properties can be queried. Otherwise the value
                // stored in the base Control is returned.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                // This fallback lets designers and early callers read a color before the ActiveX
                // control is running, instead of getting an exception.
                return base.ForeColor;
            }
            set
            {
                // The base value is stored first, so the fallback getter reflects the latest
                // assignment even when ocx is still null and the control is never updated.
                base.ForeColor = value;
                if ((this.ocx != null))
                {
                    // GetOleColorFromColor packs the color into an OLE_COLOR with blue in the high
                    // byte. For example, red (R=255, G=0, B=0) becomes 0x000000FF and pure blue
                    // becomes 0x00FF0000.
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// DispId -515 is the stock hWnd property. Browsable(false) hides it from the property
        /// grid. The window handle is exposed as a 32-bit int, matching the COM signature.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    // Unlike the stock color and text properties, this property has no base
                    // fallback. Any access before ocx is attached throws, and the exception
                    // carries the member name and whether a get or a set failed.
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// DispId -517 is the stock Text property. It follows the same base-fallback pattern as
        /// ForeColor, so the text set before the control is running is kept in the base Control.
        /// </summary>
        [Browsable(true)]
        [DispId(-517)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
                if ((this.ocx != null))
                {
                    this.ocx.Text = value;
                }
            }
        }
        
        /// <summary>
        /// DispId 0 is the COM default member, so the control's value property is reached here. It
        /// has no base fallback, so unlike Text it throws when ocx is null.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string _Text
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("_Text", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._Text;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("_Text", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._Text = value;
            }
        }
        
        /// <summary>
        /// Enum values from the interop library pass straight to the control. No range check is
        /// made here, so any check happens inside the ActiveX control.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumArrowSize ArrowSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ArrowSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ArrowSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ArrowSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ArrowSize = value;
            }
        }
        
        /// <summary>
        /// The control stores this color as an OLE_COLOR (a UInt32), and both directions convert
        /// through the AxHost helpers. It cannot be read before the control attaches, unlike
        /// ForeColor.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BorderColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor reverses the packing, so 0x000000FF read from the control
                // comes back as red.
                return GetColorFromOleColor(this.ocx.BorderColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual CTMEDITLib.enumBorder BorderType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderType = value;
            }
        }
        
        /// <summary>
        /// Numeric control settings are 16-bit shorts, so the accepted range is -32768 to 32767. A
        /// value such as 40000 cannot be passed without a cast, and (short)40000 arrives at the
        /// control as -25536.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ButtonBevel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonBevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ButtonBevel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonBevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ButtonBevel = value;
            }
        }
        
        /// <summary>
        /// Boolean settings are forwarded as-is, and interop turns them into the COM boolean the
        /// control expects.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropButton
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropButton;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropButton = value;
            }
        }
        
        /// <summary>
        /// Same conversion pattern as BorderColor. The value is converted on every get and set, and
        /// nothing is cached in this wrapper.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color DropBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.DropBackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropBackColor = GetOleColorFromColor(value);
            }
        }
        
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color DropForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.DropForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropForeColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The COM type is stdole.StdPicture. The wrapper exposes it as a System.Drawing.Image and
        /// converts on every access, so each get builds an Image from the control's current
        /// picture.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual System.Drawing.Image DropPicture
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control hands back an OLE picture. The AxHost helper turns it into a
                // System.Drawing.Image, or null when there is none.
                return GetPictureFromIPicture(this.ocx.DropPicture);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture builds an OLE picture from the Image. The cast to
                // StdPicture is needed because the control's property is typed as StdPicture, not
                // as the IPicture interface the helper returns.
                this.ocx.DropPicture = ((stdole.StdPicture)(GetIPictureFromPicture(value)));
            }
        }
        
        /// <summary>
        /// Like ButtonBevel, this width is a short passed through without validation. Negative or
        /// oversized values reach the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual short DropWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropWidth = value;
            }
        }
        
        /// <summary>
        /// PicXOffset and the PicYOffset below form a pair of short offsets. Each is forwarded
        /// separately, so setting both takes two round trips to the control.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PicXOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicXOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicXOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicXOffset = value;
            }
        }
        
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PicYOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicYOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PicYOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicYOffset = value;
            }
        }
        
        /// <summary>
        /// Timing values such as this one and InitialDelay are shorts forwarded unchanged, with no
        /// conversion of units in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual short RepeatRate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RepeatRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RepeatRate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RepeatRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RepeatRate = value;
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SpinButton
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpinButton;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpinButton = value;
            }
        }
        
        /// <summary>
        /// The spin colors follow the same OLE_COLOR conversion as the border and drop colors.
        /// Reading one before the control attaches throws rather than returning a default.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual System.Drawing.Color SpinForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SpinForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpinForeColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Another 16-bit dimension with the same -32768 to 32767 limit and no checking here.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SpinWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpinWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpinWidth = value;
            }
        }
        
        /// <summary>
        /// Forwarded exactly like RepeatRate. Both are separate properties on the control, so
        /// changing one does not touch the other in this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual short InitialDelay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InitialDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InitialDelay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InitialDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InitialDelay = value;
            }
        }
        
        [DispId(17)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color SpinBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.SpinBackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SpinBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpinBackColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Converted like the other colors. This is a separate property from BackColor and
        /// ForeColor, so the inherited Control colors are not involved.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color DisabledColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.DisabledColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisabledColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisabledColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The mask string is handed over unchanged. Null, empty or malformed masks are left for
        /// the control to interpret.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual string EditMask
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EditMask", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditMask;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EditMask", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EditMask = value;
            }
        }
        
        /// <summary>
        /// Another interop enum forwarded without translation. The value must be one the control's
        /// type library defines.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumCaseType CaseType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaseType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaseType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaseType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CaseType = value;
            }
        }
        
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumAlignment Alignment
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Alignment;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }
        
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseMaskChars
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseMaskChars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseMaskChars;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UseMaskChars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseMaskChars = value;
            }
        }
        
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelectOnFocus
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectOnFocus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectOnFocus;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectOnFocus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectOnFocus = value;
            }
        }
        
        /// <summary>
        /// DisplayStyle takes the control's own display enum, so values from the Windows Forms
        /// enums cannot be passed here.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumDisplay DisplayStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DisplayStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DisplayStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DisplayStyle = value;
            }
        }

        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MaskBitmap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaskBitmap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaskBitmap = value;
            }
        }
        
        /// <summary>
        /// Converted through OLE_COLOR like the other colors. It works alongside MaskBitmap only
        /// inside the control, and this wrapper does not couple them.
        /// </summary>
        [DispId(26)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color MaskColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.MaskColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaskColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaskColor = GetOleColorFromColor(value);
            }
        }
        
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EmbossBitmap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmbossBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmbossBitmap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmbossBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmbossBitmap = value;
            }
        }
        
        /// <summary>
        /// This uses the control's own enum, not the Windows Forms AutoCompleteMode, so values are
        /// never mapped between the two.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumAuto AutoComplete
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoComplete", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoComplete;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoComplete", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoComplete = value;
            }
        }
        
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CTMEDITLib.enumScrollStyle ScrollStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollStyle = value;
            }
        }
        
        /// <summary>
        /// These list settings are forwarded one at a time as shorts, the same as the other numeric
        /// properties.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ListOffset
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ListOffset;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ListOffset = value;
            }
        }
        
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AutoFindSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFindSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoFindSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFindSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoFindSize = value;
            }
        }
        
        /// <summary>
        /// The bool is passed straight through. Any re-sorting or matching change happens inside
        /// the control.
        /// </summary>
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MatchCase
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MatchCase", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MatchCase;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MatchCase", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MatchCase = value;
            }
        }
        
        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Sorted
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Sorted;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Sorted = value;
            }
        }

        /// <summary>
        /// DispId -501 is the stock BackColor. The get prefers the control's value once
        /// PropsValid() is true, and the set always updates the base Control as well.
        /// </summary>
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// DispId -514 is the stock Enabled property. Setting it updates the base Control first, so
        /// the Windows Forms enabled state changes even when no ActiveX instance is attached.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Because the base setter runs first, a later failure inside the control call
                // cannot leave the base value unchanged.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// DispId -512 is the stock Font, exposed as System.Drawing.Font over a stdole.StdFont. The
        /// get converts the control's IFont on every access.
        /// </summary>
        [DispId(-512)]
        [Browsable(true)]
        [ComAliasName("stdole.StdFont")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if ((this.ocx != null))
                {
                    // GetIFontFromFont produces an OLE font object, which is cast to StdFont to
                    // match the control's property type. The base Font has already been updated at
                    // this point.
                    this.ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
                }
            }
        }

        #region Event Definitions

        /// <summary>
        /// Events with plain EventArgs carry no data from the control. Events with their own
        /// argument types carry the control's event parameters.
        /// </summary>
        public event System.EventHandler FirstDraw;

        /// <summary>
        /// CtrlError uses a custom handler type, so subscribers receive a
        /// _DctMEditEvents_CtrlErrorEvent argument instead of EventArgs.
        /// </summary>
        public event _DctMEditEvents_CtrlErrorEventHandler CtrlError;

        public event System.EventHandler MouseOn;

        public event System.EventHandler Change;

        public event _DctMEditEvents_ClickSpinEventHandler ClickSpin;

        public event System.EventHandler ClickDrop;

        /// <summary>
        /// The mouse and key events carry an Event suffix, so they are separate from the inherited
        /// Control.MouseUp, MouseMove, MouseDown, KeyUp, KeyPress and KeyDown events. Handlers
        /// attached to the inherited ones do not receive these.
        /// </summary>
        public event _DctMEditEvents_MouseUpEventHandler MouseUpEvent;

        public event _DctMEditEvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DctMEditEvents_MouseDownEventHandler MouseDownEvent;

        public event _DctMEditEvents_KeyUpEventHandler KeyUpEvent;

        public event _DctMEditEvents_KeyPressEventHandler KeyPressEvent;

        public event _DctMEditEvents_KeyDownEventHandler KeyDownEvent;

        /// <summary>
        /// DblClick is declared here as its own event, and ClickEvent below likewise stays distinct
        /// from the inherited Control.Click.
        /// </summary>
        public event System.EventHandler DblClick;

        public event System.EventHandler ClickEvent;
        #endregion

        /// <summary>
        /// This method is reached both from code and from the About-box delegate registered in the
        /// constructor. It throws if the control is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// This returns a handle as a 32-bit int, taken from the control each call and not cached.
        /// </summary>
        public virtual int EditHwnd()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EditHwnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EditHwnd();
        }
        
        public virtual void HideList()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HideList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HideList();
        }
        
        /// <summary>
        /// The string is forwarded unchanged, and the short the control returns is passed back
        /// as-is.
        /// </summary>
        public virtual short AddItem(string strText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddItem(strText);
        }
        
        /// <summary>
        /// The count is a short, so the control can report at most 32767 through this wrapper.
        /// </summary>
        public virtual short ItemCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ItemCount();
        }
        
        public virtual void ClearItems()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearItems();
        }
        
        /// <summary>
        /// The index is a 16-bit short. Whether an out-of-range index fails is reported only
        /// through the bool the control returns.
        /// </summary>
        public virtual bool RemoveItem(short nIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RemoveItem(nIndex);
        }
        
        /// <summary>
        /// Both positions are shorts, so offsets beyond 32767 cannot be expressed. The third
        /// argument is an int passed through unchanged.
        /// </summary>
        public virtual void SetSel(short nStartChar, short nEndChar, int bNoScroll)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSel(nStartChar, nEndChar, bNoScroll);
        }
        
        /// <summary>
        /// SelStart and SelEnd below each make a separate call to the control. Reading both gives
        /// two independent snapshots.
        /// </summary>
        public virtual short SelStart()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelStart();
        }
        
        public virtual short SelEnd()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelEnd();
        }
        
        /// <summary>
        /// This forwards immediately, with no state kept in the wrapper about whether a timer was
        /// running.
        /// </summary>
        public virtual void StopTimer()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopTimer();
        }
        
        /// <summary>
        /// This reads the position fresh from the control on each call and returns it as a short.
        /// </summary>
        public virtual short CaretPosition()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CaretPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CaretPosition();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It passes this.ocx as the event source, so it
        /// relies on AttachInterfaces having set ocx. Any exception is caught and dropped, which
        /// leaves cookie null so that none of the control's events reach the RaiseOn methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the connection, so eventMulticaster is set even when
                // connecting then throws.
                this.eventMulticaster = new AxctMEditEventMulticaster(this);
                // The cookie advises the sink on the control's _DctMEditEvents connection point.
                // The typeof argument tells AxHost which source interface to look up.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CTMEDITLib._DctMEditEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Ends the event connection when AxHost tears the sink down. If CreateSink never set
        /// cookie, the call on null throws a NullReferenceException, which the catch absorbs.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect unadvises the sink, after which the control stops delivering events
                // to the wrapper.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX instance exists. It is the only place ocx is
        /// assigned, so every forwarding member depends on it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx() returns an object that does not implement _DctMEdit, the cast throws
                // and is swallowed. ocx then stays null, so forwarding members throw and the stock
                // properties use their base values.
                this.ocx = ((CTMEDITLib._DctMEdit)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method checks for subscribers first, because invoking an event with no
        /// handlers would throw a NullReferenceException. The methods are internal, so consumers of
        /// the control cannot fire events directly.
        /// </summary>
        internal void RaiseOnFirstDraw(object sender, System.EventArgs e)
        {
            if (this.FirstDraw != null)
                FirstDraw(sender, e);
        }

        /// <summary>
        /// The control's error argument object is passed to handlers unchanged. Any fields handlers
        /// change are on that same object.
        /// </summary>
        internal void RaiseOnCtrlError(object sender, _DctMEditEvents_CtrlErrorEvent e)
        {
            if (this.CtrlError != null)
                CtrlError(sender, e);
        }

        internal void RaiseOnMouseOn(object sender, System.EventArgs e)
        {
            if (this.MouseOn != null)
                MouseOn(sender, e);
        }

        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if (this.Change != null)
                Change(sender, e);
        }

        /// <summary>
        /// The spin-click argument is handed through as received, with the sender supplied by the
        /// caller rather than fixed to this host.
        /// </summary>
        internal void RaiseOnClickSpin(object sender, _DctMEditEvents_ClickSpinEvent e)
        {
            if (this.ClickSpin != null)
                ClickSpin(sender, e);
        }

        internal void RaiseOnClickDrop(object sender, System.EventArgs e)
        {
            if (this.ClickDrop != null)
                ClickDrop(sender, e);
        }

        /// <summary>
        /// Mouse arguments are forwarded without conversion to MouseEventArgs, so handlers work
        /// with the control's own argument types.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DctMEditEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DctMEditEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, _DctMEditEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, _DctMEditEvents_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
                KeyUpEvent(sender, e);
        }

        /// <summary>
        /// Key arguments stay in the control's own types, as with the mouse events. No KeyEventArgs
        /// or KeyPressEventArgs are built here.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DctMEditEvents_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
                KeyPressEvent(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DctMEditEvents_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
                KeyDownEvent(sender, e);
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (this.DblClick != null)
                DblClick(sender, e);
        }

        /// <summary>
        /// This fires ClickEvent, not the inherited Control.Click, so click handlers must subscribe
        /// to ClickEvent to see the control's clicks.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (this.ClickEvent != null)
                ClickEvent(sender, e);
        }
    }
}
