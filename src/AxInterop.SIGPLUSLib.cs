/*
 * Hosts one ActiveX control on a Windows Forms surface through AxHost and forwards each of its
 * properties and methods to the control's typed interface, which is held in the ocx field. AxHost
 * drives the order of calls: AttachInterfaces casts the created object into ocx, CreateSink
 * registers an event sink on the control's connection point, and DetachSink later disconnects that
 * registration. Every forwarding property and method tests ocx first and throws
 * InvalidActiveXStateException while it is null. BackColor and ForeColor instead fall back to
 * AxHost's own colour values. The five public events keep their subscribers in private delegate
 * fields, and the internal RaiseOn methods invoke those delegates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxSIGPLUSLib {
    /// <summary>
    /// Marks TabletTimerEvent as the default event, so double-clicking the control in the form
    /// designer creates a handler for that event rather than for PenPoint, Clicked, PenUp or
    /// PenDown.
    /// </summary>
    [DefaultEvent("TabletTimerEvent")]
    [AxHost.ClsidAttribute("{69a40da3-4d42-11d0-86b0-0000c025864a}")]
    [DesignTimeVisible(true)]
    public class AxSigPlus : AxHost {
        /// <summary>
        /// Typed interface to the running control, null until AttachInterfaces succeeds. Each
        /// forwarding member checks it, so using the wrapper too early gives an
        /// InvalidActiveXStateException that names the member and the kind of access, not a
        /// NullReferenceException from deep inside the call.
        /// </summary>
        private SIGPLUSLib._DSigPlus ocx;
        
        /// <summary>
        /// Sink object that CreateSink builds around a reference to this wrapper and hands to the
        /// connection point as the receiver of the control's event calls. Holding it in a field
        /// keeps it reachable for as long as the wrapper is.
        /// </summary>
        private AxSigPlusEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection-point registration made by CreateSink and released by DetachSink. It stays
        /// null if building the sink or the cookie threw, and the try block in DetachSink then
        /// absorbs the failed call on it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for PenPoint, null while nobody is subscribed. Delegates are immutable,
        /// so add and remove replace the field with a new combined delegate rather than changing
        /// the old one. A RaiseOn method that already holds the old delegate keeps calling the old
        /// list.
        /// </summary>
        private EventHandler penPointHandler;
        
        /// <summary>
        /// Backing delegate for Clicked. Its add and remove accessors lock on this wrapper
        /// instance, the same lock every other event accessor here takes, so subscriptions to
        /// different events also wait for each other.
        /// </summary>
        private EventHandler clickedHandler;
        
        /// <summary>
        /// Backing delegate for PenUp, invoked only through RaiseOnPenUp. Code outside this class
        /// can subscribe and unsubscribe but cannot invoke it directly.
        /// </summary>
        private EventHandler penUpHandler;
        
        /// <summary>
        /// Backing delegate for PenDown. A handler added twice appears twice in the invocation list
        /// and runs twice per raise.
        /// </summary>
        private EventHandler penDownHandler;
        
        /// <summary>
        /// Backing delegate for TabletTimerEvent, the event the class attribute names as default.
        /// </summary>
        private EventHandler tabletTimerEventHandler;
        
        /// <summary>
        /// Passes the class id string to AxHost, which creates the ActiveX object from it later.
        /// When this constructor returns, ocx is still null, so no forwarding member can be used
        /// from inside it or from a subclass constructor.
        /// </summary>
        public AxSigPlus() : 
                base("69a40da3-4d42-11d0-86b0-0000c025864a") {
            // Registers AboutBox with AxHost so AxHost can offer an About command. The delegate
            // targets the virtual AboutBox, so an override in a subclass is what runs, and before
            // attachment it throws like any other forwarding call.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Hidden from designer serialization, so the form designer writes no assignment for this
        /// property into InitializeComponent. Every property in this class, the two colours
        /// included, carries the same setting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual short ImageFileFormat {
            // Each accessor in this class follows the same pattern: test ocx, throw if it is null,
            // otherwise forward to the control. Nothing is validated, cached or converted on this
            // side, so every read is a fresh call into the control.
            get {
                if ((ocx == null)) {
                    // PropertyGet records that a read failed. The matching setter passes
                    // PropertySet and the methods pass MethodInvoke, so the exception shows which
                    // kind of access was tried before attachment.
                    throw new AxHost.InvalidActiveXStateException("ImageFileFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is returned exactly as the interface gives it. The wrapper keeps no
                // copy, so nothing here can go stale when the control's value changes.
                return ocx.ImageFileFormat;
            }
            // The setter repeats the null test on its own. It does not read the current value
            // first, so assigning an unchanged value still makes a call into the control.
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageFileFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Whatever the control does with a value it rejects happens on its side; this
                // class raises nothing before the call.
                ocx.ImageFileFormat = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual short ImageXSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageXSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageXSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageXSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageXSize = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageYSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageYSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageYSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageYSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageYSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual short ImagePenWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImagePenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImagePenWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImagePenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImagePenWidth = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TabletLogicalXSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLogicalXSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletLogicalXSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLogicalXSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletLogicalXSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual short TabletLogicalYSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLogicalYSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletLogicalYSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLogicalYSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletLogicalYSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual short TabletXStart {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletXStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletXStart;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletXStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletXStart = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual short TabletYStart {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletYStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletYStart;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletYStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletYStart = value;
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TabletXStop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletXStop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletXStop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletXStop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletXStop = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual short TabletYStop {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletYStop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletYStop;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletYStop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletYStop = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual short TabletFilterPoints {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletFilterPoints", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletFilterPoints;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletFilterPoints", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletFilterPoints = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual short TabletTimingAdvance {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTimingAdvance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletTimingAdvance;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTimingAdvance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletTimingAdvance = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual short TabletComPort {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletComPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletComPort;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletComPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletComPort = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual short DisplayPenWidth {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayPenWidth;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayPenWidth = value;
            }
        }
        
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabletLCDMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLCDMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletLCDMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletLCDMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletLCDMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        public virtual int TabletBaudRate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletBaudRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletBaudRate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletBaudRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletBaudRate = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
        public virtual short SigCompressionMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SigCompressionMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SigCompressionMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SigCompressionMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SigCompressionMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
        public virtual bool OpaqueMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OpaqueMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OpaqueMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OpaqueMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OpaqueMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual string TimeStamp {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TimeStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TimeStamp;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TimeStamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TimeStamp = value;
            }
        }
        
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Annotate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Annotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Annotate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Annotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Annotate = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
        public virtual bool DisplayTimeStamp {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayTimeStamp;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayTimeStamp = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(22)]
        public virtual bool ImageTimeStamp {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageTimeStamp;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageTimeStamp = value;
            }
        }
        
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DisplayAnnotate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayAnnotate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayAnnotate = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual bool ImageAnnotate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAnnotate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAnnotate = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
        public virtual bool SaveSigInfo {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SaveSigInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SaveSigInfo;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SaveSigInfo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SaveSigInfo = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual short DisplayMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual short EncryptionMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EncryptionMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EncryptionMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EncryptionMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EncryptionMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(28)]
        public virtual short TabletState {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletState;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletState = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual short TabletRotation {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletRotation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletRotation;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletRotation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletRotation = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual short JustifyX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JustifyX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JustifyX = value;
            }
        }
        
        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short JustifyY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JustifyY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JustifyY = value;
            }
        }
        
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short JustifyMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.JustifyMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("JustifyMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.JustifyMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual short ZoomX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomX = value;
            }
        }
        
        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ZoomY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomY = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(35)]
        public virtual short ZoomPower {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomPower", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomPower;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomPower", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomPower = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(36)]
        public virtual short TabletMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletMode = value;
            }
        }
        
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DisplayTimeStampPosX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayTimeStampPosX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayTimeStampPosX = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(38)]
        public virtual int DisplayTimeStampPosY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayTimeStampPosY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampPosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayTimeStampPosY = value;
            }
        }
        
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DisplayTimeStampSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayTimeStampSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayTimeStampSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayTimeStampSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual int ImageTimeStampPosX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageTimeStampPosX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageTimeStampPosX = value;
            }
        }
        
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageTimeStampPosY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageTimeStampPosY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampPosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageTimeStampPosY = value;
            }
        }
        
        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageTimeStampSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageTimeStampSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageTimeStampSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageTimeStampSize = value;
            }
        }
        
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DisplayAnnotatePosX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotatePosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayAnnotatePosX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotatePosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayAnnotatePosX = value;
            }
        }
        
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DisplayAnnotatePosY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotatePosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayAnnotatePosY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotatePosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayAnnotatePosY = value;
            }
        }
        
        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DisplayAnnotateSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotateSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayAnnotateSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayAnnotateSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayAnnotateSize = value;
            }
        }
        
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageAnnotatePosX {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotatePosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAnnotatePosX;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotatePosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAnnotatePosX = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(47)]
        public virtual int ImageAnnotatePosY {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotatePosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAnnotatePosY;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotatePosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAnnotatePosY = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(48)]
        public virtual short ImageAnnotateSize {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotateSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAnnotateSize;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ImageAnnotateSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAnnotateSize = value;
            }
        }
        
        [DispId(49)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SigString {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SigString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SigString;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SigString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SigString = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(50)]
        public virtual short TabletType {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletType;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletType = value;
            }
        }
        
        [DispId(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabletComTest {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletComTest", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletComTest;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletComTest", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletComTest = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(52)]
        public virtual bool TabletInvisible {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletInvisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletInvisible;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletInvisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletInvisible = value;
            }
        }
        
        [DispId(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabletClippingMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletClippingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletClippingMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletClippingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletClippingMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(54)]
        public virtual bool DisplayWindowRes {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayWindowRes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayWindowRes;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayWindowRes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayWindowRes = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(55)]
        public virtual bool DisplayRotate {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayRotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayRotate;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayRotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayRotate = value;
            }
        }
        
        [DispId(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DisplayRotateSave {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayRotateSave", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisplayRotateSave;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DisplayRotateSave", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DisplayRotateSave = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
        public virtual string KeyString {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("KeyString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.KeyString;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("KeyString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.KeyString = value;
            }
        }
        
        [DispId(58)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AutoKeyData {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoKeyData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoKeyData;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AutoKeyData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoKeyData = value;
            }
        }
        
        [DispId(59)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AsciiDataMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AsciiDataMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AsciiDataMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AsciiDataMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AsciiDataMode = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(60)]
        public virtual int LCDCaptureMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LCDCaptureMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LCDCaptureMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LCDCaptureMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LCDCaptureMode = value;
            }
        }
        
        [DispId(61)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TabletResolution {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletResolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletResolution;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletResolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletResolution = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(62)]
        public virtual string TabletText {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletText;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletText = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(63)]
        public virtual string TabletTextFile {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTextFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletTextFile;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTextFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletTextFile = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(64)]
        public virtual string TabletGraphic {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletGraphic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletGraphic;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletGraphic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletGraphic = value;
            }
        }
        
        [DispId(65)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string TabletGraphicFile {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletGraphicFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletGraphicFile;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletGraphicFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletGraphicFile = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(66)]
        public virtual int TabletTimer {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTimer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabletTimer;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TabletTimer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabletTimer = value;
            }
        }
        
        /// <summary>
        /// Overrides AxHost's BackColor and, unlike the forwarding properties, works before the
        /// control is attached, because the base class keeps its own copy for the getter to fall
        /// back to. The negative DispId marks it as a stock property. ComAliasName records that its
        /// COM type is an unsigned 32-bit OLE colour, even though the property exposes a Color.
        /// </summary>
        [DispId(-501)]
        [BrowsableAttribute(true)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor {
            get {
                // Reads from the control only when ocx exists and AxHost reports its property
                // state as valid. In any other case the base value answers, so this getter does
                // not throw the not-attached exception.
                if (((ocx != null) 
                            && base.PropsValid())) {
                    // GetColorFromOleColor turns the control's 32-bit OLE colour into a Color, so
                    // the caller gets the same type the base getter returns.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // The base copy is written first, so the value is held even when ocx is null, and
                // the getter returns it until the control is attached.
                base.BackColor = value;
                // The colour is pushed to the control only when it is attached; setting it earlier
                // raises no exception.
                if ((ocx != null)) {
                    // GetOleColorFromColor converts the Color into the unsigned OLE colour the
                    // interface takes, the reverse of the conversion in the getter.
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Mirrors BackColor step for step, with its own stock id. The setter writes the base copy
        /// first and the control second, and reads fall back to the base while the control is
        /// absent or its state is not valid.
        /// </summary>
        [DispId(-513)]
        [BrowsableAttribute(true)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color ForeColor {
            get {
                if (((ocx != null) 
                            && base.PropsValid())) {
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                // As with BackColor, a ForeColor set before attachment is kept in AxHost's own
                // property and returned by the getter until then.
                base.ForeColor = value;
                if ((ocx != null)) {
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Declares explicit add and remove accessors over penPointHandler instead of a field-like
        /// event. That keeps the delegate field available to RaiseOnPenPoint while outside code can
        /// only subscribe and unsubscribe.
        /// </summary>
        public event EventHandler PenPoint {
            // Synchronized makes the accessor lock on this instance, so two threads subscribing at
            // once cannot lose a handler between reading and writing the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Combine with a null field yields value itself, and with an existing delegate it
                // appends value at the end. Subscribing h1 and then h2 gives the list h1, h2,
                // which run in that order.
                penPointHandler = ((EventHandler)(System.Delegate.Combine(penPointHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove takes out the last occurrence of value, so the list h1, h2, h1 minus h1
                // leaves h1, h2. Removing the only handler returns null, and removing one that was
                // never added leaves the field unchanged.
                penPointHandler = ((EventHandler)(System.Delegate.Remove(penPointHandler, value)));
            }
        }
        
        /// <summary>
        /// Same locked combine-and-remove scheme as PenPoint, over clickedHandler.
        /// </summary>
        public event EventHandler Clicked {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                clickedHandler = ((EventHandler)(System.Delegate.Combine(clickedHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                clickedHandler = ((EventHandler)(System.Delegate.Remove(clickedHandler, value)));
            }
        }
        
        /// <summary>
        /// The same scheme again, over penUpHandler. Its lock is the instance, shared with the
        /// accessors of the other events.
        /// </summary>
        public event EventHandler PenUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                penUpHandler = ((EventHandler)(System.Delegate.Combine(penUpHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                penUpHandler = ((EventHandler)(System.Delegate.Remove(penUpHandler, value)));
            }
        }
        
        public event EventHandler PenDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                penDownHandler = ((EventHandler)(System.Delegate.Combine(penDownHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                penDownHandler = ((EventHandler)(System.Delegate.Remove(penDownHandler, value)));
            }
        }
        
        /// <summary>
        /// Declared last but named as the class's default event; it uses the same locked accessors
        /// as the other four.
        /// </summary>
        public event EventHandler TabletTimerEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                tabletTimerEventHandler = ((EventHandler)(System.Delegate.Combine(tabletTimerEventHandler, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                tabletTimerEventHandler = ((EventHandler)(System.Delegate.Remove(tabletTimerEventHandler, value)));
            }
        }
        
        /// <summary>
        /// Shows the control's own about box. AxHost reaches it through the delegate registered in
        /// the constructor, and outside code can call it directly, with the same not-attached check
        /// either way.
        /// </summary>
        public virtual void AboutBox() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// DisableTabletCapture and EnableTabletCapture keep no flag on this side, so only the
        /// control knows whether capture is on. Calling either one twice in a row makes two calls.
        /// </summary>
        public virtual void DisableTabletCapture() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisableTabletCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableTabletCapture();
        }
        
        public virtual void EnableTabletCapture() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableTabletCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableTabletCapture();
        }
        
        /// <summary>
        /// Forwards the path string as given, null included; this method neither checks that the
        /// path exists nor normalises it.
        /// </summary>
        public virtual void SetLocalIniFilePath(string newPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLocalIniFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLocalIniFilePath(newPath);
        }
        
        public virtual void SetWMFTempPath(string newPath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetWMFTempPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWMFTempPath(newPath);
        }
        
        /// <summary>
        /// SetLogFilePath and SetLogEnable are independent calls. This class imposes no order
        /// between them, so any order the control needs is up to the caller.
        /// </summary>
        public virtual void SetLogFilePath(string logFilePath) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLogFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLogFilePath(logFilePath);
        }
        
        public virtual void SetLogEnable(bool logEnable) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLogEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLogEnable(logEnable);
        }
        
        public virtual void SetLCDPixelDepth(short newPixelDepth) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLCDPixelDepth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLCDPixelDepth(newPixelDepth);
        }
        
        /// <summary>
        /// Three shorts passed in the declared order. Swapping two of them still compiles because
        /// they share a type, so getting the argument order right is the caller's job.
        /// </summary>
        public virtual void SetLCDCompression(short lCDCompEnable, short lCDCompFast, short lCDCompSlow) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLCDCompression", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLCDCompression(lCDCompEnable, lCDCompFast, lCDCompSlow);
        }
        
        /// <summary>
        /// Forwards four arguments in the declared order and returns the control's string
        /// unchanged. timeOut is the only int, so it can hold values above 32767 that the two short
        /// counts cannot.
        /// </summary>
        public virtual string LCDSendCommandData(string cmdData, short cmdCount, short returnCount, int timeOut) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDSendCommandData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDSendCommandData(cmdData, cmdCount, returnCount, timeOut);
        }
        
        /// <summary>
        /// GetImageScreenResolution and SetImageScreenResolution form a getter and setter pair as
        /// methods rather than a property, so they do not appear in the property grid and cannot be
        /// data-bound.
        /// </summary>
        public virtual short GetImageScreenResolution() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetImageScreenResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetImageScreenResolution();
        }
        
        public virtual void SetImageScreenResolution(short newValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetImageScreenResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetImageScreenResolution(newValue);
        }
        
        /// <summary>
        /// Same method-pair shape as the screen resolution calls, with a bool value;
        /// GetSavePressureData and SetSavePressureData below follow it too.
        /// </summary>
        public virtual bool GetSaveTimeData() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSaveTimeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSaveTimeData();
        }
        
        public virtual void SetSaveTimeData(bool newValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSaveTimeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSaveTimeData(newValue);
        }
        
        public virtual bool GetSavePressureData() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSavePressureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSavePressureData();
        }
        
        public virtual void SetSavePressureData(bool newValue) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSavePressureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSavePressureData(newValue);
        }
        
        /// <summary>
        /// Both indices go straight to the control. This wrapper does not check them against
        /// GetNumberOfStrokes or GetNumPointsForStroke, and it returns an int where the X and Y
        /// readers return shorts.
        /// </summary>
        public virtual int GetPointPValue(short strokeIdx, short pointIdx) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPointPValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointPValue(strokeIdx, pointIdx);
        }
        
        public virtual void KeyPadEnableTapOnly(short enable) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("KeyPadEnableTapOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.KeyPadEnableTapOnly(enable);
        }
        
        /// <summary>
        /// Returns the control's bool unchanged. A false result is not turned into an exception, so
        /// the caller has to test it.
        /// </summary>
        public virtual bool LCDTiffWrite(short dest, short mode, short xPos, short yPos, short xSize, short ySize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDTiffWrite", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDTiffWrite(dest, mode, xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// Takes one short per call. LCDTiffStart, LCDTiffAdd and LCDTiffWrite share no state in
        /// this wrapper, so any order they need is kept by the control alone.
        /// </summary>
        public virtual void LCDTiffAdd(short data) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDTiffAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LCDTiffAdd(data);
        }
        
        public virtual void LCDTiffStart(short size) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDTiffStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LCDTiffStart(size);
        }
        
        /// <summary>
        /// A bool query forwarded directly. Each call asks the control again, so the answer can
        /// change from one call to the next.
        /// </summary>
        public virtual bool TabletConnectQuery() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TabletConnectQuery", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TabletConnectQuery();
        }
        
        /// <summary>
        /// The enable flag is a short rather than a bool, so any value in the short range reaches
        /// the control unchanged.
        /// </summary>
        public virtual void SetEnableColor(short enable) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetEnableColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetEnableColor(enable);
        }
        
        /// <summary>
        /// Mixes a short flag with two ints, forwarded in order with no range checks.
        /// </summary>
        public virtual void SetAntiAliasParameters(short enable, int lineScale, int spotSize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetAntiAliasParameters", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAntiAliasParameters(enable, lineScale, spotSize);
        }
        
        /// <summary>
        /// Returns the COM result typed as object. The wrapper neither casts nor copies it, so the
        /// caller must check its runtime type before use.
        /// </summary>
        public virtual object GetBitmapBufferBytes() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBitmapBufferBytes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBitmapBufferBytes();
        }
        
        /// <summary>
        /// Same shape as GetPointPValue: two short indices in, an int out, with no bounds check
        /// here.
        /// </summary>
        public virtual int GetPointTValue(short strokeIdx, short pointIdx) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPointTValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointTValue(strokeIdx, pointIdx);
        }
        
        /// <summary>
        /// Passes an int handle and a short flag unchanged. This method neither duplicates nor
        /// releases the handle, so its lifetime stays with the caller and the control.
        /// </summary>
        public virtual void SetBackgroundHandle(int backgroundHandle, short fitToWindow) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetBackgroundHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetBackgroundHandle(backgroundHandle, fitToWindow);
        }
        
        /// <summary>
        /// The message string is forwarded as given; nothing here formats or shortens it.
        /// </summary>
        public virtual void SigMessage(string message) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SigMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SigMessage(message);
        }
        
        /// <summary>
        /// Takes the same seven parameters, in the same order, as LCDSetFont but calls a different
        /// member of the control. italic and underline are shorts, not bools.
        /// </summary>
        public virtual void SigSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SigSetFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SigSetFont(height, width, weight, italic, underline, pitchAndFamily, faceName);
        }
        
        public virtual int GetBadPointCounter() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBadPointCounter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBadPointCounter();
        }
        
        /// <summary>
        /// Like LCDSendCommandData but without the command count; the string result is returned
        /// unchanged.
        /// </summary>
        public virtual string LCDSendCmdString(string cmdString, short returnCount, int timeOut) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDSendCmdString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDSendCmdString(cmdString, returnCount, timeOut);
        }
        
        /// <summary>
        /// The address string is not parsed or validated here; it reaches the control exactly as
        /// written.
        /// </summary>
        public virtual void SetIPAddress(string iPAddress) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetIPAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetIPAddress(iPAddress);
        }
        
        /// <summary>
        /// Returns the control's string as given; nothing here parses it or compares it with
        /// anything.
        /// </summary>
        public virtual string GetSigPlusVersionString() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSigPlusVersionString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSigPlusVersionString();
        }
        
        /// <summary>
        /// Asks the control to measure the string. The returned int is the control's figure, not a
        /// length computed on this side.
        /// </summary>
        public virtual int GetLCDStringSize(string str) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLCDStringSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLCDStringSize(str);
        }
        
        public virtual int GetLCDSize() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLCDSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLCDSize();
        }
        
        /// <summary>
        /// BitMapBufferWrite, BitMapBufferSize, BitMapBufferByte and BitMapBufferClose keep no
        /// buffer in this wrapper; each one is a separate call to the control.
        /// </summary>
        public virtual void BitMapBufferClose() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BitMapBufferClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BitMapBufferClose();
        }
        
        /// <summary>
        /// Returns one short per index, so reading n positions this way takes n calls into the
        /// control, while GetBitmapBufferBytes returns its whole result in a single call.
        /// </summary>
        public virtual short BitMapBufferByte(int byteIndex) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BitMapBufferByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BitMapBufferByte(byteIndex);
        }
        
        public virtual int BitMapBufferSize() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BitMapBufferSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.BitMapBufferSize();
        }
        
        public virtual void BitMapBufferWrite() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BitMapBufferWrite", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.BitMapBufferWrite();
        }
        
        /// <summary>
        /// GetEventEnableMask and SetEventEnableMask act only on the control's side. Subscribing to
        /// the events of this class is unaffected by the mask, and whether the control raises those
        /// events is up to the control.
        /// </summary>
        public virtual short GetEventEnableMask() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetEventEnableMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetEventEnableMask();
        }
        
        /// <summary>
        /// The state is passed as a short and forwarded without interpretation.
        /// </summary>
        public virtual void DisableMessageBoxes(short state) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DisableMessageBoxes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableMessageBoxes(state);
        }
        
        /// <summary>
        /// A plain forward with no arguments. No member of this class calls it, so it runs only
        /// when outside code does.
        /// </summary>
        public virtual void InitSigPlus() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitSigPlus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InitSigPlus();
        }
        
        /// <summary>
        /// Sets one index and value pair per call. SetPressureMapPoints is a separate call, and
        /// nothing here ties the index range to it.
        /// </summary>
        public virtual void SetPressureMap(short index, short value) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPressureMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPressureMap(index, value);
        }
        
        public virtual void SetPressureMapPoints(short mapPoints) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPressureMapPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPressureMapPoints(mapPoints);
        }
        
        /// <summary>
        /// The only method here that takes doubles; the three values pass through without rounding.
        /// </summary>
        public virtual void SetDynamicPressure(double factor, double finalFactor, double offset) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDynamicPressure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDynamicPressure(factor, finalFactor, offset);
        }
        
        /// <summary>
        /// TabletModelNumber and TabletSerialNumber are methods despite their property-like names,
        /// so each use is an explicit call that returns a fresh int.
        /// </summary>
        public virtual int TabletModelNumber() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TabletModelNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TabletModelNumber();
        }
        
        public virtual int TabletSerialNumber() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TabletSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TabletSerialNumber();
        }
        
        public virtual void SetEventEnableMask(short eventMask) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetEventEnableMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetEventEnableMask(eventMask);
        }
        
        /// <summary>
        /// Returns the control's bool. The file name is passed through unchecked, and a false
        /// result raises nothing here.
        /// </summary>
        public virtual bool SetBackground(string imageFileName, short fitToWindow) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetBackground", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetBackground(imageFileName, fitToWindow);
        }
        
        /// <summary>
        /// Same parameter list as SigSetFont. The face name string passes through unchanged, null
        /// included.
        /// </summary>
        public virtual void LCDSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDSetFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LCDSetFont(height, width, weight, italic, underline, pitchAndFamily, faceName);
        }
        
        /// <summary>
        /// Four ints forwarded in order with no range checks.
        /// </summary>
        public virtual void SetGreyScaleParams(int velocity0, int velocityRange, int greyOffset, int greyGain) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetGreyScaleParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetGreyScaleParams(velocity0, velocityRange, greyOffset, greyGain);
        }
        
        /// <summary>
        /// The single short argument is forwarded as is; this wrapper does not clear anything
        /// itself.
        /// </summary>
        public virtual void ClearSigWindow(short inside) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearSigWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearSigWindow(inside);
        }
        
        /// <summary>
        /// KeyPadClearHotSpotList, KeyPadAddHotSpot and KeyPadQueryHotSpot keep no list in this
        /// wrapper; whatever they manage is held on the control's side.
        /// </summary>
        public virtual void KeyPadClearHotSpotList() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("KeyPadClearHotSpotList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.KeyPadClearHotSpotList();
        }
        
        public virtual short KeyPadQueryHotSpot(short keyCode) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("KeyPadQueryHotSpot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.KeyPadQueryHotSpot(keyCode);
        }
        
        /// <summary>
        /// Six shorts in the declared order. Because they all share a type, a swapped position and
        /// size still compile.
        /// </summary>
        public virtual void KeyPadAddHotSpot(short keyCode, short coordToUse, short xPos, short yPos, short xSize, short ySize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("KeyPadAddHotSpot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.KeyPadAddHotSpot(keyCode, coordToUse, xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// Returns the control's bool without turning false into an exception.
        /// </summary>
        public virtual bool LCDRefresh(short mode, short xPos, short yPos, short xSize, short ySize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDRefresh(mode, xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// Seven arguments, with the handle last as an int. Like SetBackgroundHandle, this method
        /// neither duplicates nor releases the handle.
        /// </summary>
        public virtual bool LCDWriteBitmap(short dest, short mode, short xPos, short yPos, short xSize, short ySize, int bitmapHandle) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDWriteBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDWriteBitmap(dest, mode, xPos, yPos, xSize, ySize, bitmapHandle);
        }
        
        /// <summary>
        /// LCDWriteString and LCDWriteFile share their first seven parameters and differ only in
        /// the final string, which each passes through unchanged.
        /// </summary>
        public virtual bool LCDWriteString(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string hexString) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDWriteString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDWriteString(dest, mode, xPos, yPos, xSize, ySize, format, hexString);
        }
        
        public virtual bool LCDWriteFile(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDWriteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDWriteFile(dest, mode, xPos, yPos, xSize, ySize, format, fileName);
        }
        
        /// <summary>
        /// Four shorts in, a bool out; the caller tests the result, since a false result raises
        /// nothing here.
        /// </summary>
        public virtual bool LCDSetWindow(short xPos, short yPos, short xSize, short ySize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDSetWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LCDSetWindow(xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// coords comes first, ahead of the four shorts, and all five go through unchecked.
        /// </summary>
        public virtual void SetSigWindow(short coords, short xPos, short yPos, short xSize, short ySize) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSigWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSigWindow(coords, xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// Seven shorts in the declared order, forwarded without checks between the start and stop
        /// pairs.
        /// </summary>
        public virtual void LCDSetTabletMap(short lCDType, short lCDXSize, short lCDYSize, short lCDXStart, short lCDYStart, short lCDXStop, short lCDYStop) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LCDSetTabletMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LCDSetTabletMap(lCDType, lCDXSize, lCDYSize, lCDXStart, lCDYStart, lCDXStop, lCDYStop);
        }
        
        /// <summary>
        /// The string is passed by reference, so the control may replace the caller's variable.
        /// After the call, the caller's variable can hold a different string from the one passed
        /// in.
        /// </summary>
        public virtual void SetSigData(ref string sigData) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetSigData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSigData(ref sigData);
        }
        
        /// <summary>
        /// Any result comes back through the ref parameter rather than a return value, and the
        /// control may overwrite the caller's variable.
        /// </summary>
        public virtual void GetSigData(ref string sigData) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSigData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetSigData(ref sigData);
        }
        
        /// <summary>
        /// Returns an int and may also hand back a string through pointArray, so the caller should
        /// read both the return value and the variable afterwards.
        /// </summary>
        public virtual int GetOposPointArray(ref string pointArray) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOposPointArray", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOposPointArray(ref pointArray);
        }
        
        /// <summary>
        /// A count returned as an int, unlike the short counts from GetNumberOfStrokes and
        /// NumberOfTabletPoints.
        /// </summary>
        public virtual int GetOposTotalPoints() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOposTotalPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetOposTotalPoints();
        }
        
        /// <summary>
        /// Takes a file name and a short index and returns the control's bool; neither argument is
        /// checked here.
        /// </summary>
        public virtual bool LoadTrackGemSig(string fileName, short index) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadTrackGemSig", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadTrackGemSig(fileName, index);
        }
        
        /// <summary>
        /// The short index is passed unchecked, and the returned string is the control's.
        /// </summary>
        public virtual string GetTrackGemField(short index) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetTrackGemField", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTrackGemField(index);
        }
        
        /// <summary>
        /// GetSigReceiptAscii returns a string and GetSigReceipt returns an int, from separate
        /// calls; this wrapper does not derive one from the other.
        /// </summary>
        public virtual string GetSigReceiptAscii() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSigReceiptAscii", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSigReceiptAscii();
        }
        
        public virtual int GetSigReceipt() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSigReceipt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSigReceipt();
        }
        
        public virtual string GetKeyReceiptAscii() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetKeyReceiptAscii", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetKeyReceiptAscii();
        }
        
        /// <summary>
        /// The int counterpart of GetKeyReceiptAscii, again a separate call with no link made here.
        /// </summary>
        public virtual int GetKeyReceipt() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetKeyReceipt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetKeyReceipt();
        }
        
        /// <summary>
        /// AutoKeyStart, AutoKeyAddData and AutoKeyFinish are separate forwards with no state here,
        /// so any sequence among them is kept by the control and the caller, not by this class.
        /// </summary>
        public virtual void AutoKeyFinish() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoKeyFinish", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AutoKeyFinish();
        }
        
        /// <summary>
        /// The buffer is passed by reference, so the caller's variable may point to a different
        /// string after the call.
        /// </summary>
        public virtual void AutoKeyAddData(ref string buffer) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoKeyAddData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AutoKeyAddData(ref buffer);
        }
        
        public virtual void AutoKeyStart() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoKeyStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AutoKeyStart();
        }
        
        /// <summary>
        /// GetKey and SetKey both take the key data by reference, so either one may leave the
        /// caller's variable changed.
        /// </summary>
        public virtual void GetKey(ref string keyData) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetKey(ref keyData);
        }
        
        public virtual void SetKey(ref string keyData) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetKey(ref keyData);
        }
        
        /// <summary>
        /// Returns a short, as does GetPointXValue, while the P and T readers return ints for the
        /// same pair of indices.
        /// </summary>
        public virtual short GetPointYValue(short strokeIdx, short pointIdx) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPointYValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointYValue(strokeIdx, pointIdx);
        }
        
        public virtual short GetPointXValue(short strokeIdx, short pointIdx) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPointXValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointXValue(strokeIdx, pointIdx);
        }
        
        /// <summary>
        /// One short per call, forwarded unchanged, so feeding many values takes one call into the
        /// control for each.
        /// </summary>
        public virtual void AddSerialByte(short serialByte) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSerialByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddSerialByte(serialByte);
        }
        
        /// <summary>
        /// No arguments and no result; any value it produces is visible only through the control's
        /// own properties.
        /// </summary>
        public virtual void AutoTimeStamp() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AutoTimeStamp();
        }
        
        /// <summary>
        /// Sets position and size in one call using shorts, while the ImageAnnotatePosX and
        /// ImageAnnotatePosY properties take ints, so positions past 32767 fit only through the
        /// properties.
        /// </summary>
        public virtual void SetImageAnnotateData(short x, short y, short size) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetImageAnnotateData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetImageAnnotateData(x, y, size);
        }
        
        /// <summary>
        /// The display-side twin of SetImageAnnotateData, with the same short narrowing of x, y and
        /// size.
        /// </summary>
        public virtual void SetDisplayAnnotateData(short x, short y, short size) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDisplayAnnotateData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDisplayAnnotateData(x, y, size);
        }
        
        public virtual void SetImageTimeStampData(short x, short y, short size) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetImageTimeStampData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetImageTimeStampData(x, y, size);
        }
        
        /// <summary>
        /// Short x, y and size, while DisplayTimeStampPosX and DisplayTimeStampPosY are ints, so
        /// this route and the properties accept different ranges.
        /// </summary>
        public virtual void SetDisplayTimeStampData(short x, short y, short size) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDisplayTimeStampData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDisplayTimeStampData(x, y, size);
        }
        
        /// <summary>
        /// The point number is a short passed unchecked; HighlightStroke below works the same way
        /// for strokes.
        /// </summary>
        public virtual void HighlightPoint(short pointNumber) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HighlightPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.HighlightPoint(pointNumber);
        }
        
        public virtual void HighlightStroke(short strokeNumber) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HighlightStroke", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.HighlightStroke(strokeNumber);
        }
        
        /// <summary>
        /// Returns a short count for the given stroke number, which is forwarded without a check
        /// against GetNumberOfStrokes.
        /// </summary>
        public virtual short GetNumPointsForStroke(short strokeNumber) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNumPointsForStroke", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetNumPointsForStroke(strokeNumber);
        }
        
        /// <summary>
        /// The result is a short, so this method cannot report a count above 32767.
        /// </summary>
        public virtual short GetNumberOfStrokes() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNumberOfStrokes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetNumberOfStrokes();
        }
        
        /// <summary>
        /// Returns the control's bool. The file name is not checked here, and false raises no
        /// exception.
        /// </summary>
        public virtual bool WriteImageFile(string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("WriteImageFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.WriteImageFile(fileName);
        }
        
        /// <summary>
        /// Another short count, limited like GetNumberOfStrokes to 32767 at most.
        /// </summary>
        public virtual short NumberOfTabletPoints() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("NumberOfTabletPoints", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.NumberOfTabletPoints();
        }
        
        /// <summary>
        /// ImportSigFile and ExportSigFile each take a file name and return the control's bool;
        /// this wrapper opens no file itself.
        /// </summary>
        public virtual bool ImportSigFile(string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImportSigFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ImportSigFile(fileName);
        }
        
        public virtual bool ExportSigFile(string fileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExportSigFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ExportSigFile(fileName);
        }
        
        /// <summary>
        /// No arguments and no result. Any state it resets lives in the control, since this wrapper
        /// holds none.
        /// </summary>
        public virtual void ClearTablet() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearTablet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearTablet();
        }
        
        /// <summary>
        /// Called by AxHost to connect the control's events. It reads ocx, so it depends on
        /// AttachInterfaces having filled that field first.
        /// </summary>
        protected override void CreateSink() {
            // Any exception from either constructor is discarded. The wrapper's properties and
            // methods still work, but none of the five events arrive through this registration.
            try {
                // The sink is built with a reference to this wrapper before it is registered, so
                // it exists before any event can come in through the registration.
                eventMulticaster = new AxSigPlusEventMulticaster(this);
                // Registers the sink on the control's connection point for the event interface
                // named by the typeof argument; DetachSink later disconnects the cookie created
                // here.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SIGPLUSLib._DSigPlusEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxHost to break the event connection. After Disconnect, the control stops
        /// calling the sink through this registration, though the field keeps its reference.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If cookie is null because CreateSink failed, this throws, and the empty catch
                // below absorbs it, so detaching does not throw out of this method.
                cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxHost once the ActiveX object exists. GetOcx returns that object, and the
        /// cast asks it for the typed interface.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the object does not implement the interface, the cast throws, the catch
                // discards the exception and ocx stays null, so every forwarding member then
                // throws InvalidActiveXStateException.
                ocx = ((SIGPLUSLib._DSigPlus)(GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnPenPoint(object sender, System.EventArgs e) {
            // The handler field is read once, into a local, so a handler removed from another
            // thread meanwhile can still run once, but the call is never made on null.
            EventHandler handler = penPointHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Same read-once pattern as RaiseOnPenPoint. sender and e are passed through as received,
        /// so handlers see whatever sender the caller supplied, which need not be this wrapper.
        /// </summary>
        internal void RaiseOnClicked(object sender, System.EventArgs e) {
            EventHandler handler = clickedHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the calling thread, in subscription order. An exception
        /// from one stops the later ones and propagates to whoever called this method.
        /// </summary>
        internal void RaiseOnPenUp(object sender, System.EventArgs e) {
            EventHandler handler = penUpHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise PenDown; outside code can only
        /// subscribe.
        /// </summary>
        internal void RaiseOnPenDown(object sender, System.EventArgs e) {
            EventHandler handler = penDownHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the default event with the same local-copy guard. With no subscribers the field
        /// is null and the call does nothing.
        /// </summary>
        internal void RaiseOnTabletTimerEvent(object sender, System.EventArgs e) {
            EventHandler handler = tabletTimerEventHandler;
            if ((handler != null)) {
                handler(sender, e);
            }
        }
    }
}
