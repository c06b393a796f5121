/*
 * Prints the tool name, then the five per-id firmware hex file names, then the application start
 * and boot sector begin addresses, each on its own console line.
 */
using System;

namespace PIC32_Bootloader
{
    /// <summary>
    /// Prints the tool's name, its firmware files and its flash map.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Console.WriteLine(Constants.APPLICATION_NAME);
            Console.WriteLine(Constants.HEX_FILE_NAME_ID1);
            Console.WriteLine(Constants.HEX_FILE_NAME_ID2);
            Console.WriteLine(Constants.HEX_FILE_NAME_ID3);
            Console.WriteLine(Constants.HEX_FILE_NAME_ID4);
            Console.WriteLine(Constants.HEX_FILE_NAME_ID5);
            // X8 pads to eight uppercase hex digits, so a 32-bit address always prints at full
            // width.
            Console.WriteLine("Application start: 0x{0:X8}", Constants.APPLICATION_START);
            Console.WriteLine("Boot sector begin: 0x{0:X8}", Constants.BOOT_SECTOR_BEGIN);
        }
    }
}
