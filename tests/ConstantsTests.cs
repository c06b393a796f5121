/*
 * Four xUnit facts check the values in Constants: tool identity and messages, the flash map, the
 * packet protocol bytes and the hex record types. Each fact reads only static members, so they
 * share no state and can run in any order.
 */
using System.Linq;
using Xunit;

namespace PIC32_Bootloader
{
    /// <summary>
    /// Checks each group of the settings.
    /// </summary>
    public class ConstantsTests
    {
        [Fact]
        public void ToolIdentityNamesFirmwarePerIdAndDistinctMessages()
        {
            Assert.False(string.IsNullOrEmpty(Constants.APPLICATION_NAME));
            string[] files = { Constants.HEX_FILE_NAME_ID1, Constants.HEX_FILE_NAME_ID2, Constants.HEX_FILE_NAME_ID3, Constants.HEX_FILE_NAME_ID4, Constants.HEX_FILE_NAME_ID5 };
            for (int i = 0; i < files.Length; i++)
            {
                // When i is 0 the expected suffix is "_id1.hex", so each file name's number must
                // match its position.
                Assert.EndsWith("_id" + (i + 1) + ".hex", files[i]);
            }
            Assert.NotEqual(Constants.MSG_CONNECT, Constants.MSG_DISCONNECT);
            Assert.NotEqual(Constants.MSG_VERIFICATION_SUCCESSFULL, Constants.MSG_VERIFICATION_UNSUCCESSFULL);
        }

        [Fact]
        public void FlashMapPutsApplicationBelowBootSector()
        {
            Assert.Equal(1024u, Constants.FLASH_KB);
            // With FLASH_KB at 1024, FLASH_MB must be 1048576.
            Assert.Equal(Constants.FLASH_KB * Constants.FLASH_KB, Constants.FLASH_MB);
            // Shifting right by 28 leaves the top hex digit, so both addresses must lie in
            // 0x90000000 to 0x9FFFFFFF.
            Assert.Equal(0x9u, Constants.APPLICATION_START >> 28);
            Assert.Equal(0x9u, Constants.BOOT_SECTOR_BEGIN >> 28);
            Assert.True(Constants.APPLICATION_START < Constants.BOOT_SECTOR_BEGIN);
        }

        [Fact]
        public void PacketProtocolFramesAndCommandsInOrder()
        {
            // A distinct count of 3 means no two framing bytes are equal.
            Assert.Equal(3, new[] { Constants.SOH, Constants.EOT, Constants.DLE }.Distinct().Count());
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { Constants.VER_COMMNAD, Constants.ERASE_COMMNAD, Constants.PROG_COMMNAD, Constants.CRC_COMMNAD });
            // The framing bytes share values with commands: SOH equals command 1 and EOT equals
            // command 4.
            Assert.Equal(Constants.SOH, Constants.VER_COMMNAD);
            Assert.Equal(Constants.EOT, Constants.CRC_COMMNAD);
            Assert.Equal(new[] { 64, 64 }, new[] { Constants.USB_TX_SEND_SIZE, Constants.USB_RX_SEND_SIZE });
        }

        [Fact]
        public void HexRecordTypesMatchIntelHex()
        {
            // These are the Intel HEX record types: data, end of file, extended segment address
            // and extended linear address.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x02, 0x04 }, new[] { Constants.DATA_RECORD, Constants.END_OF_FILE_RECORD, Constants.EXT_SEG_ADRS_RECORD, Constants.EXT_LIN_ADRS_RECORD });
        }
    }
}
