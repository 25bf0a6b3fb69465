/*
 * Exercises AxSigPlus with a SignaturePad attached behind it. Through the control it checks that
 * settings read back and that strokes drawn on the pad are counted, saved, loaded and rendered. It
 * also checks that pen events reach the control's handlers once the pad is advised with a
 * multicaster. Capturing sets TabletState to 1 through the control, without which Stroke records
 * nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using SIGPLUSLib;
using Xunit;

namespace AxSIGPLUSLib.Tests {
    public class AttachedTests {
        private static AxSigPlus Attached(out SignaturePad pad) {
            var control = new AxSigPlus();
            pad = SignaturePad.AttachTo(control);
            return control;
        }
        
        private static AxSigPlus Capturing(out SignaturePad pad) {
            var control = Attached(out pad);
            control.TabletState = 1;
            return control;
        }
        
        [Fact]
        public void PropertiesAndGetSetPairsReadBackThroughTheControl() {
            SignaturePad pad;
            var control = Attached(out pad);
            control.ImagePenWidth = 3;
            control.SetImageScreenResolution(120);
            Assert.Equal(3, control.ImagePenWidth);
            Assert.Equal(120, control.GetImageScreenResolution());
        }
        
        [Fact]
        public void ACapturedSignatureIsReadPointByPointAndItsPenEventsReachTheControl() {
            SignaturePad pad;
            var control = Capturing(out pad);
            // Attaching connects no events; this sink is what carries the pad's PenDown, PenPoint
            // and PenUp to the control's handlers.
            pad.Advise(new AxSigPlusEventMulticaster(control));
            var seen = new List<string>();
            control.PenDown += (sender, e) => { Assert.Same(control, sender); seen.Add("down"); };
            control.PenPoint += (sender, e) => { Assert.Same(control, sender); seen.Add("point"); };
            control.PenUp += (sender, e) => { Assert.Same(control, sender); seen.Add("up"); };
            
            pad.Stroke(new Point(10, 10), new Point(20, 15));
            pad.Stroke(new Point(15, 30));
            
            Assert.Equal(2, control.GetNumberOfStrokes());
            Assert.Equal(3, control.NumberOfTabletPoints());
            Assert.Equal(2, control.GetNumPointsForStroke(0));
            Assert.Equal(20, control.GetPointXValue(0, 1));
            Assert.Equal(15, control.GetPointYValue(0, 1));
            Assert.Equal(15, control.GetPointXValue(1, 0));
            Assert.Equal(30, control.GetPointYValue(1, 0));
            // Per stroke the pad sends one down, one point per point and one up. A two-point
            // stroke followed by a one-point stroke gives this sequence.
            Assert.Equal(new[] { "down", "point", "point", "up", "down", "point", "up" }, seen);
        }
        
        [Fact]
        public void ASavedSignatureLoadsIntoASecondControl() {
            SignaturePad pad, second, third;
            var control = Capturing(out pad);
            pad.Stroke(new Point(10, 10), new Point(20, 15), new Point(30, 10));
            pad.Stroke(new Point(15, 30), new Point(25, 30));
            var file = Path.GetTempFileName();
            
            // viaString is not capturing, but setting SigString loads strokes regardless of
            // TabletState.
            var viaString = Attached(out second);
            viaString.SigString = control.SigString;
            Assert.True(control.ExportSigFile(file));
            var viaFile = Attached(out third);
            Assert.True(viaFile.ImportSigFile(file));
            // int.Parse fails on "not", so ImportSigFile returns false. The setter parses before
            // clearing, so viaFile keeps the two strokes it already loaded and the check below
            // still holds.
            File.WriteAllText(file, "not a signature");
            Assert.False(viaFile.ImportSigFile(file));
            File.Delete(file);
            
            Assert.Equal("10,10 20,15 30,10;15,30 25,30", viaString.SigString);
            Assert.Equal(viaString.SigString, viaFile.SigString);
        }
        
        [Fact]
        public void TheSignatureRendersAtTheSizeSetThroughTheControl() {
            SignaturePad pad;
            var control = Capturing(out pad);
            pad.Stroke(new Point(10, 10), new Point(90, 40));
            control.ImageXSize = 100;
            control.ImageYSize = 50;
            control.ImagePenWidth = 2;
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            
            Assert.True(control.WriteImageFile(file));
            using (var image = new Bitmap(file)) {
                Assert.Equal(new Size(100, 50), image.Size);
                // (50,25) lies on the line from (10,10) to (90,40): halfway across in x, y is 10 +
                // 30/2 = 25. (50,5) is far from that line.
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel(50, 25).ToArgb());
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(50, 5).ToArgb());
            }
            File.Delete(file);
            control.BitMapBufferWrite();
            Assert.Equal(control.BitMapBufferSize(), ((byte[])control.GetBitmapBufferBytes()).Length);
            // A BMP stream begins with the letter B, so the buffer holds a bitmap file.
            Assert.Equal((short)'B', control.BitMapBufferByte(0));
        }
        
        [Fact]
        public void AKeypadHotSpotCountsThePointsDrawnInsideIt() {
            SignaturePad pad;
            var control = Capturing(out pad);
            control.KeyPadAddHotSpot(7, 1, 0, 0, 50, 50);
            pad.Stroke(new Point(10, 10), new Point(20, 20), new Point(80, 80));
            // The 50 by 50 rectangle at (0,0) holds (10,10) and (20,20) but not (80,80), giving 2.
            Assert.Equal(2, control.KeyPadQueryHotSpot(7));
        }
    }
}
