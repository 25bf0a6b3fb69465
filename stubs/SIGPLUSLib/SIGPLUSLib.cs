// Stand-in for the pad control's type library, which can't be had here: the control's dispatch and event
// interfaces as plain C# interfaces, with just the members that AxSigPlus and its event multicaster call.
namespace SIGPLUSLib {
    
    /// <summary>
    /// Unlike an interop assembly imported from the type library, these interfaces carry no GUID,
    /// interface-type or dispatch-id attributes, so they are ordinary managed interfaces and calls
    /// on them never go through COM.
    /// </summary>
    public interface _DSigPlus {
        short ImageFileFormat { get; set; }
        short ImageXSize { get; set; }
        short ImageYSize { get; set; }
        short ImagePenWidth { get; set; }
        short TabletLogicalXSize { get; set; }
        short TabletLogicalYSize { get; set; }
        short TabletXStart { get; set; }
        short TabletYStart { get; set; }
        short TabletXStop { get; set; }
        short TabletYStop { get; set; }
        short TabletFilterPoints { get; set; }
        short TabletTimingAdvance { get; set; }
        short TabletComPort { get; set; }
        short DisplayPenWidth { get; set; }
        bool TabletLCDMode { get; set; }
        int TabletBaudRate { get; set; }
        short SigCompressionMode { get; set; }
        bool OpaqueMode { get; set; }
        string TimeStamp { get; set; }
        string Annotate { get; set; }
        bool DisplayTimeStamp { get; set; }
        bool ImageTimeStamp { get; set; }
        bool DisplayAnnotate { get; set; }
        bool ImageAnnotate { get; set; }
        bool SaveSigInfo { get; set; }
        short DisplayMode { get; set; }
        short EncryptionMode { get; set; }
        short TabletState { get; set; }
        short TabletRotation { get; set; }
        short JustifyX { get; set; }
        short JustifyY { get; set; }
        short JustifyMode { get; set; }
        short ZoomX { get; set; }
        short ZoomY { get; set; }
        short ZoomPower { get; set; }
        short TabletMode { get; set; }
        int DisplayTimeStampPosX { get; set; }
        int DisplayTimeStampPosY { get; set; }
        short DisplayTimeStampSize { get; set; }
        int ImageTimeStampPosX { get; set; }
        int ImageTimeStampPosY { get; set; }
        short ImageTimeStampSize { get; set; }
        int DisplayAnnotatePosX { get; set; }
        int DisplayAnnotatePosY { get; set; }
        short DisplayAnnotateSize { get; set; }
        int ImageAnnotatePosX { get; set; }
        int ImageAnnotatePosY { get; set; }
        short ImageAnnotateSize { get; set; }
        string SigString { get; set; }
        short TabletType { get; set; }
        bool TabletComTest { get; set; }
        bool TabletInvisible { get; set; }
        bool TabletClippingMode { get; set; }
        bool DisplayWindowRes { get; set; }
        bool DisplayRotate { get; set; }
        bool DisplayRotateSave { get; set; }
        string KeyString { get; set; }
        string AutoKeyData { get; set; }
        bool AsciiDataMode { get; set; }
        int LCDCaptureMode { get; set; }
        int TabletResolution { get; set; }
        string TabletText { get; set; }
        string TabletTextFile { get; set; }
        string TabletGraphic { get; set; }
        string TabletGraphicFile { get; set; }
        int TabletTimer { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        
        void AboutBox();
        void DisableTabletCapture();
        void EnableTabletCapture();
        void SetLocalIniFilePath(string newPath);
        void SetWMFTempPath(string newPath);
        void SetLogFilePath(string logFilePath);
        void SetLogEnable(bool logEnable);
        void SetLCDPixelDepth(short newPixelDepth);
        void SetLCDCompression(short lCDCompEnable, short lCDCompFast, short lCDCompSlow);
        string LCDSendCommandData(string cmdData, short cmdCount, short returnCount, int timeOut);
        short GetImageScreenResolution();
        void SetImageScreenResolution(short newValue);
        bool GetSaveTimeData();
        void SetSaveTimeData(bool newValue);
        bool GetSavePressureData();
        void SetSavePressureData(bool newValue);
        int GetPointPValue(short strokeIdx, short pointIdx);
        void KeyPadEnableTapOnly(short enable);
        bool LCDTiffWrite(short dest, short mode, short xPos, short yPos, short xSize, short ySize);
        void LCDTiffAdd(short data);
        void LCDTiffStart(short size);
        bool TabletConnectQuery();
        void SetEnableColor(short enable);
        void SetAntiAliasParameters(short enable, int lineScale, int spotSize);
        object GetBitmapBufferBytes();
        int GetPointTValue(short strokeIdx, short pointIdx);
        void SetBackgroundHandle(int backgroundHandle, short fitToWindow);
        void SigMessage(string message);
        void SigSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName);
        int GetBadPointCounter();
        string LCDSendCmdString(string cmdString, short returnCount, int timeOut);
        void SetIPAddress(string iPAddress);
        string GetSigPlusVersionString();
        int GetLCDStringSize(string str);
        int GetLCDSize();
        void BitMapBufferClose();
        short BitMapBufferByte(int byteIndex);
        int BitMapBufferSize();
        void BitMapBufferWrite();
        short GetEventEnableMask();
        void DisableMessageBoxes(short state);
        void InitSigPlus();
        void SetPressureMap(short index, short value);
        void SetPressureMapPoints(short mapPoints);
        void SetDynamicPressure(double factor, double finalFactor, double offset);
        int TabletModelNumber();
        int TabletSerialNumber();
        void SetEventEnableMask(short eventMask);
        bool SetBackground(string imageFileName, short fitToWindow);
        void LCDSetFont(int height, int width, int weight, short italic, short underline, short pitchAndFamily, string faceName);
        void SetGreyScaleParams(int velocity0, int velocityRange, int greyOffset, int greyGain);
        void ClearSigWindow(short inside);
        void KeyPadClearHotSpotList();
        short KeyPadQueryHotSpot(short keyCode);
        void KeyPadAddHotSpot(short keyCode, short coordToUse, short xPos, short yPos, short xSize, short ySize);
        bool LCDRefresh(short mode, short xPos, short yPos, short xSize, short ySize);
        bool LCDWriteBitmap(short dest, short mode, short xPos, short yPos, short xSize, short ySize, int bitmapHandle);
        bool LCDWriteString(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string hexString);
        bool LCDWriteFile(short dest, short mode, short xPos, short yPos, short xSize, short ySize, short format, string fileName);
        bool LCDSetWindow(short xPos, short yPos, short xSize, short ySize);
        void SetSigWindow(short coords, short xPos, short yPos, short xSize, short ySize);
        void LCDSetTabletMap(short lCDType, short lCDXSize, short lCDYSize, short lCDXStart, short lCDYStart, short lCDXStop, short lCDYStop);
        void SetSigData(ref string sigData);
        void GetSigData(ref string sigData);
        int GetOposPointArray(ref string pointArray);
        int GetOposTotalPoints();
        bool LoadTrackGemSig(string fileName, short index);
        string GetTrackGemField(short index);
        string GetSigReceiptAscii();
        int GetSigReceipt();
        string GetKeyReceiptAscii();
        int GetKeyReceipt();
        void AutoKeyFinish();
        void AutoKeyAddData(ref string buffer);
        void AutoKeyStart();
        void GetKey(ref string keyData);
        void SetKey(ref string keyData);
        short GetPointYValue(short strokeIdx, short pointIdx);
        short GetPointXValue(short strokeIdx, short pointIdx);
        void AddSerialByte(short serialByte);
        void AutoTimeStamp();
        void SetImageAnnotateData(short x, short y, short size);
        void SetDisplayAnnotateData(short x, short y, short size);
        void SetImageTimeStampData(short x, short y, short size);
        void SetDisplayTimeStampData(short x, short y, short size);
        void HighlightPoint(short pointNumber);
        void HighlightStroke(short strokeNumber);
        short GetNumPointsForStroke(short strokeNumber);
        short GetNumberOfStrokes();
        bool WriteImageFile(string fileName);
        short NumberOfTabletPoints();
        bool ImportSigFile(string fileName);
        bool ExportSigFile(string fileName);
        void ClearTablet();
    }
    
    public interface _DSigPlusEvents {
        void PenPoint();
        void Clicked();
        void PenUp();
        void PenDown();
        void TabletTimerEvent();
    }
}
