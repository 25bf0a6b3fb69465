// Stand-in for the pad's ActiveX control and the pad it drives, which are Windows COM and a device: it
// keeps what it is set to, records the strokes drawn with Stroke, reads, saves and renders them, and
// tells the sinks given to Advise of pen events. It has no LCD, serial line or about box.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SIGPLUSLib {
    public class SignaturePad : _DSigPlus {
        private readonly List<Point[]> strokes = new List<Point[]>();
        
        private readonly List<_DSigPlusEvents> sinks = new List<_DSigPlusEvents>();
        
        private readonly Dictionary<short, Rectangle> hotSpots = new Dictionary<short, Rectangle>();
        
        private byte[] bitmapBuffer;
        
        private short imageScreenResolution;
        
        private bool saveTimeData;
        
        private bool savePressureData;
        
        private short eventEnableMask;
        
        private string key;
        
        /// <summary>
        /// Does on Mono what AxHost does only on Windows once it has made the COM object: stores the
        /// pad where GetOcx() finds it and calls the control's AttachInterfaces. Events are not
        /// connected; the caller hands a sink to Advise.
        /// </summary>
        public static SignaturePad AttachTo(AxHost control) {
            var pad = new SignaturePad();
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, pad);
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null);
            return pad;
        }
        
        public void Advise(_DSigPlusEvents sink) {
            sinks.Add(sink);
        }
        
        /// <summary>
        /// The pen drawing one stroke. Only while TabletState is 1 is it recorded and told to the sinks.
        /// </summary>
        public void Stroke(params Point[] points) {
            if ((TabletState != 1)) {
                return;
            }
            strokes.Add(points);
            foreach (var sink in sinks) {
                sink.PenDown();
                foreach (var point in points) {
                    sink.PenPoint();
                }
                sink.PenUp();
            }
        }
        
        public short ImageFileFormat { get; set; }
        public short ImageXSize { get; set; }
        public short ImageYSize { get; set; }
        public short ImagePenWidth { get; set; }
        public short TabletLogicalXSize { get; set; }
        public short TabletLogicalYSize { get; set; }
        public short TabletXStart { get; set; }
        public short TabletYStart { get; set; }
        public short TabletXStop { get; set; }
        public short TabletYStop { get; set; }
        public short TabletFilterPoints { get; set; }
        public short TabletTimingAdvance { get; set; }
        public short TabletComPort { get; set; }
        public short DisplayPenWidth { get; set; }
        public bool TabletLCDMode { get; set; }
        public int TabletBaudRate { get; set; }
        public short SigCompressionMode { get; set; }
        public bool OpaqueMode { get; set; }
        public string TimeStamp { get; set; }
        public string Annotate { get; set; }
        public bool DisplayTimeStamp { get; set; }
        public bool ImageTimeStamp { get; set; }
        public bool DisplayAnnotate { get; set; }
        public bool ImageAnnotate { get; set; }
        public bool SaveSigInfo { get; set; }
        public short DisplayMode { get; set; }
        public short EncryptionMode { get; set; }
        public short TabletState { get; set; }
        public short TabletRotation { get; set; }
        public short JustifyX { get; set; }
        public short JustifyY { get; set; }
        public short JustifyMode { get; set; }
        public short ZoomX { get; set; }
        public short ZoomY { get; set; }
        public short ZoomPower { get; set; }
        public short TabletMode { get; set; }
        public int DisplayTimeStampPosX { get; set; }
        public int DisplayTimeStampPosY { get; set; }
        public short DisplayTimeStampSize { get; set; }
        public int ImageTimeStampPosX { get; set; }
        public int ImageTimeStampPosY { get; set; }
        public short ImageTimeStampSize { get; set; }
        public int DisplayAnnotatePosX { get; set; }
        public int DisplayAnnotatePosY { get; set; }
        public short DisplayAnnotateSize { get; set; }
        public int ImageAnnotatePosX { get; set; }
        public int ImageAnnotatePosY { get; set; }
        public short ImageAnnotateSize { get; set; }
        public short TabletType { get; set; }
        public bool TabletComTest { get; set; }
        public bool TabletInvisible { get; set; }
        public bool TabletClippingMode { get; set; }
        public bool DisplayWindowRes { get; set; }
        public bool DisplayRotate { get; set; }
        public bool DisplayRotateSave { get; set; }
        public string KeyString { get; set; }
        public string AutoKeyData { get; set; }
        public bool AsciiDataMode { get; set; }
        public int LCDCaptureMode { get; set; }
        public int TabletResolution { get; set; }
        public string TabletText { get; set; }
        public string TabletTextFile { get; set; }
        public string TabletGraphic { get; set; }
        public string TabletGraphicFile { get; set; }
        public int TabletTimer { get; set; }
        public uint BackColor { get; set; }
        public uint ForeColor { get; set; }
        
        /// <summary>
        /// The strokes as text: "x,y" points split by spaces, strokes by ';'. An empty string clears them; text that
        /// does not parse throws and leaves them as they were.
        /// </summary>
        public string SigString {
            // Unlike the real control, whose SigString is an encoded hex string, this text lists
            // raw points, so strings from one do not load into the other. ExportSigFile and
            // ImportSigFile store this same text.
            get {
                return string.Join(";", strokes.Select(stroke => string.Join(" ", stroke.Select(p => p.X + "," + p.Y))));
            }
            set {
                var parsed = ParseStrokes(value ?? string.Empty);
                strokes.Clear();
                strokes.AddRange(parsed);
            }
        }
        
        /// <summary>
        /// The strokes that SigString text holds.
        /// </summary>
        public static Point[][] ParseStrokes(string sigString) {
            return sigString.Split(';')
                .Select(stroke => stroke.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(p => p.Split(','))
                    .Select(xy => new Point(int.Parse(xy[0]), int.Parse(xy[1]))).ToArray())
                .Where(stroke => stroke.Length > 0)
                .ToArray();
        }
        
        public void EnableTabletCapture() { TabletState = 1; }
        public void DisableTabletCapture() { TabletState = 0; }
        
        public short NumberOfTabletPoints() { return (short)strokes.Sum(stroke => stroke.Length); }
        public short GetNumberOfStrokes() { return (short)strokes.Count; }
        public short GetNumPointsForStroke(short strokeNumber) { return (short)strokes[strokeNumber].Length; }
        public short GetPointXValue(short strokeIdx, short pointIdx) { return (short)strokes[strokeIdx][pointIdx].X; }
        public short GetPointYValue(short strokeIdx, short pointIdx) { return (short)strokes[strokeIdx][pointIdx].Y; }
        public void ClearTablet() { strokes.Clear(); }
        
        public void GetSigData(ref string sigData) { sigData = SigString; }
        public void SetSigData(ref string sigData) { SigString = sigData; }
        
        public bool ExportSigFile(string fileName) {
            try {
                File.WriteAllText(fileName, SigString);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        public bool ImportSigFile(string fileName) {
            try {
                SigString = File.ReadAllText(fileName);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        /// <summary>
        /// The real control picks the file format from ImageFileFormat. Here both that property and
        /// the file's extension are ignored, and saving a new Bitmap by name alone writes PNG.
        /// </summary>
        public bool WriteImageFile(string fileName) {
            try {
                using (var image = DrawImage()) {
                    image.Save(fileName);
                }
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        public void BitMapBufferWrite() {
            using (var image = DrawImage())
            using (var buffer = new MemoryStream()) {
                image.Save(buffer, ImageFormat.Bmp);
                bitmapBuffer = buffer.ToArray();
            }
        }
        
        public int BitMapBufferSize() { return ((bitmapBuffer == null) ? 0 : bitmapBuffer.Length); }
        public short BitMapBufferByte(int byteIndex) { return bitmapBuffer[byteIndex]; }
        public object GetBitmapBufferBytes() { return bitmapBuffer; }
        public void BitMapBufferClose() { bitmapBuffer = null; }
        
        /// <summary>
        /// The strokes in black on white, ImageXSize by ImageYSize, ImagePenWidth wide.
        /// </summary>
        private Bitmap DrawImage() {
            // JustifyMode, JustifyX, JustifyY and the zoom settings are ignored here, whereas the
            // real control uses them to place and scale the signature. Points are drawn at their
            // raw coordinates, and any beyond ImageXSize by ImageYSize fall off the image.
            var image = new Bitmap(ImageXSize, ImageYSize);
            using (var graphics = Graphics.FromImage(image))
            using (var pen = new Pen(Color.Black, ImagePenWidth)) {
                graphics.Clear(Color.White);
                foreach (var stroke in strokes) {
                    if ((stroke.Length > 1)) {
                        graphics.DrawLines(pen, stroke);
                    }
                }
            }
            return image;
        }
        
        public void KeyPadAddHotSpot(short keyCode, short coordToUse, short xPos, short yPos, short xSize, short ySize) {
            hotSpots[keyCode] = new Rectangle(xPos, yPos, xSize, ySize);
        }
        
        /// <summary>
        /// How many recorded points lie in the key's hotspot.
        /// </summary>
        public short KeyPadQueryHotSpot(short keyCode) {
            Rectangle hotSpot;
            if (!hotSpots.TryGetValue(keyCode, out hotSpot)) {
                return 0;
            }
            return (short)strokes.Sum(stroke => stroke.Count(hotSpot.Contains));
        }
        
        public void KeyPadClearHotSpotList() { hotSpots.Clear(); }
        
        public short GetImageScreenResolution() { return imageScreenResolution; }
        public void SetImageScreenResolution(short newValue) { imageScreenResolution = newValue; }
        public bool GetSaveTimeData() { return saveTimeData; }
        public void SetSaveTimeData(bool newValue) { saveTimeData = newValue; }
        public bool GetSavePressureData() { return savePressureData; }
        public void SetSavePressureData(bool newValue) { savePressureData = newValue; }
        public short GetEventEnableMask() { return eventEnableMask; }
        public void SetEventEnableMask(short eventMask) { eventEnableMask = eventMask; }
        public void GetKey(ref string keyData) { keyData = key; }
        public void SetKey(ref string keyData) { key = keyData; }
        
        public void AboutBox() { }
        public void SetLocalIniFilePath(string newPath) { }
        public void SetWMFTempPath(string newPath) { }
        public void SetLogFilePath(string logFilePath) { }
        public void SetLogEnable(bool logEnable) { }
        public void SetLCDPixelDepth(short newPixelDepth) { }
        public void SetLCDCompression(short lCDCompEnable, short lCDCompFast, short lCDCompSlow) { }
        public string LCDSendCommandData(string cmdData, short cmdCount, short returnCount, int timeOut) { return null; }
        public int GetPointPValue(short strokeIdx, short pointIdx) { return 0; }
        public void KeyPadEnableTapOnly(short enable) { }
        public bool LCDTiffWrite(short dest, short mode, short xPos, short yPos, short xSize, short ySize) { return false; }
        public void LCDTiffAdd(short data) { }
        public void LCDTiffStart(short size) { }
        /// <summary>
        /// Always false, whereas the real control reports whether a pad answers.
        /// </summary>
        public bool TabletConnectQuery() { return false; }
        public void SetEnableColor(short enable) { }
        public void SetAntiAliasParameters(short enable, int lineScale, int spotSize) { }
        public int GetPointTValue(short strokeIdx, short pointIdx) { return 0; }
        public void SetBackgroundHandle(int backgroundHandle, short fitToWindow) { }
        public void SigMessage(string message) { }
        public void SigSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName) { }
        public int GetBadPointCounter() { return 0; }
        public string LCDSendCmdString(string cmdString, short returnCount, int timeOut) { return null; }
        public void SetIPAddress(string iPAddress) { }
        public string GetSigPlusVersionString() { return null; }
        public int GetLCDStringSize(string str) { return 0; }
        public int GetLCDSize() { return 0; }
        public void DisableMessageBoxes(short state) { }
        public void InitSigPlus() { }
        public void SetPressureMap(short index, short value) { }
        public void SetPressureMapPoints(short mapPoints) { }
        public void SetDynamicPressure(double factor, double finalFactor, double offset) { }
        public int TabletModelNumber() { return 0; }
        public int TabletSerialNumber() { return 0; }
        public bool SetBackground(string imageFileName, short fitToWindow) { return false; }
        public void LCDSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName) { }
        public void SetGreyScaleParams(int velocity0, int velocityRange, int greyOffset, int greyGain) { }
        public void ClearSigWindow(short inside) { }
        public bool LCDRefresh(short mode, short xPos, short yPos, short xSize, short ySize) { return false; }
        public bool LCDWriteBitmap(short dest, short mode, short xPos, short yPos, short xSize, short ySize, int bitmapHandle) { return false; }
        public bool LCDWriteString(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string hexString) { return false; }
        public bool LCDWriteFile(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string fileName) { return false; }
        public bool LCDSetWindow(short xPos, short yPos, short xSize, short ySize) { return false; }
        public void SetSigWindow(short coords, short xPos, short yPos, short xSize, short ySize) { }
        public void LCDSetTabletMap(short lCDType, short lCDXSize, short lCDYSize, short lCDXStart, short lCDYStart, short lCDXStop, short lCDYStop) { }
        public int GetOposPointArray(ref string pointArray) { return 0; }
        public int GetOposTotalPoints() { return 0; }
        public bool LoadTrackGemSig(string fileName, short index) { return false; }
        public string GetTrackGemField(short index) { return null; }
        public string GetSigReceiptAscii() { return null; }
        public int GetSigReceipt() { return 0; }
        public string GetKeyReceiptAscii() { return null; }
        public int GetKeyReceipt() { return 0; }
        public void AutoKeyFinish() { }
        public void AutoKeyAddData(ref string buffer) { }
        public void AutoKeyStart() { }
        public void AddSerialByte(short serialByte) { }
        public void AutoTimeStamp() { }
        public void SetImageAnnotateData(short x, short y, short size) { }
        public void SetDisplayAnnotateData(short x, short y, short size) { }
        public void SetImageTimeStampData(short x, short y, short size) { }
        public void SetDisplayTimeStampData(short x, short y, short size) { }
        public void HighlightPoint(short pointNumber) { }
        public void HighlightStroke(short strokeNumber) { }
    }
}
