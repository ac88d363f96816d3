// Stands in for the Visual FoxPro program: creates VFPQRCode and calls it with the command-line arguments.
class Program
{
    static void Main(string[] args)
    {
        new VFPQRCoder.VFPQRCode().CreateQRImage(args[0], args[1], int.Parse(args[2]), int.Parse(args[3]));
    }
}
