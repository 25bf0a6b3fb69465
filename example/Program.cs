/*
 * Drives the pad control from the command line. Strokes parsed from the first argument are drawn
 * on an attached pad with capture on, and pen events are counted. The signature is then exported,
 * reimported into a second attached control and rendered into the output folder. Last, a control
 * with no pad is read.
 */
using System;
using System.IO;
using AxSIGPLUSLib;
using SIGPLUSLib;

namespace SignatureExample {
    public static class Program {
        public static int Main(string[] args) {
            if ((args.Length < 2)) {
                Console.Error.WriteLine("usage: mono SignatureExample.exe \"10,10 20,15 30,10;15,30 25,30\" OUTPUT-FOLDER");
                return 2;
            }
            var control = new AxSigPlus();
            var pad = SignaturePad.AttachTo(control);
            // AttachTo connects no events, so without this sink the two counters stay at 0.
            pad.Advise(new AxSigPlusEventMulticaster(control));
            int penDowns = 0, penUps = 0;
            control.PenDown += (sender, e) => penDowns++;
            control.PenUp += (sender, e) => penUps++;
            
            control.ImageXSize = 300;
            control.ImageYSize = 150;
            control.ImagePenWidth = 2;
            // This must come before the strokes, because the pad drops any stroke while
            // TabletState is not 1.
            control.EnableTabletCapture();
            foreach (var stroke in SignaturePad.ParseStrokes(args[0])) {
                pad.Stroke(stroke);
            }
            Console.WriteLine("strokes: {0}, points: {1}, pen down: {2}, pen up: {3}",
                control.GetNumberOfStrokes(), control.NumberOfTabletPoints(), penDowns, penUps);
            
            Directory.CreateDirectory(args[1]);
            var sigFile = Path.Combine(args[1], "signature.sig");
            var imageFile = Path.Combine(args[1], "signature.png");
            control.ExportSigFile(sigFile);
            var second = new AxSigPlus();
            SignaturePad.AttachTo(second);
            second.ImportSigFile(sigFile);
            Console.WriteLine("exported to {0}; imported strokes: {1}", sigFile, second.GetNumberOfStrokes());
            control.WriteImageFile(imageFile);
            Console.WriteLine("image: {0}", imageFile);
            
            // Whatever reading SigString from a control that was never attached throws is reported
            // by its type name.
            try {
                Console.WriteLine(new AxSigPlus().SigString);
            }
            catch (Exception e) {
                Console.WriteLine("an unattached control answers: {0}", e.GetType().FullName);
            }
            return 0;
        }
    }
}
