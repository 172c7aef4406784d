/*
 * Runs a Modbus TCP operator panel: once connected, each response to a 13-register read at 16384
 * triggers the next read, so polling continues as a chain of request and response rather than on a
 * timer. The response handler colours the round lamp labels from the first two bytes, keeps a
 * 26-byte copy in ReadData and raises NewData, which tmrNewData_Tick consumes to show the step,
 * version and dwell totals. Buttons, toggles and text boxes only edit the shared WriteData image
 * and set Write; the response handler sends it before the next read, so edits reach the device one
 * poll later. The Connect button's text is the shared connected flag that every handler checks
 * before using MBmaster.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RFID_Modbus_Sample
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Null until Connect is pressed and again after Disconnect; the handlers only touch it
        /// while the button reads "Disconnect".
        /// </summary>
        ModbusTCP.Master MBmaster = null;
        /// <summary>
        /// Snapshot of the latest response, 13 registers as 26 bytes, read by the timer tick.
        /// </summary>
        private byte[] ReadData = new byte[26];
        /// <summary>
        /// Image of the 13 registers written at 17408; bytes 0 and 1 hold command bits, bytes 2 to
        /// 7 hold three dwell values as high byte then low byte.
        /// </summary>
        private byte[] WriteData = new byte[26];
        byte[] results;		// results caching
        /// <summary>
        /// Set by every input handler; cleared only after the response handler has sent WriteData.
        /// </summary>
        Boolean Write;
        /// <summary>
        /// Raised on each connected response and cleared by the timer tick once the labels are
        /// refreshed.
        /// </summary>
        Boolean NewData;
        
        // New data has arrived!
        private void MBmaster_OnResponseData(int ID, byte function, byte[] values)
        {
            // Fill the byte array with values from ModBUS
            Array.Copy(values, ReadData, 26);

            // Create a bitarray
            BitArray StatusBits;
            BitArray ControlWord;

            // When disconnected, both bytes are treated as zero, so every lamp below falls back to
            // WhiteSmoke.
            if (cmdConnect.Text == "Disconnect")
            {
                StatusBits = ByteToBits(values[1]);
                ControlWord = ByteToBits(values[0]);
            }
            else
            {
                StatusBits = ByteToBits(0);
                ControlWord = ByteToBits(0);
            }
            
            // Now eventually turn something on.
            if (StatusBits[0])
            {
                shpRunning.BackColor = Color.Chartreuse;

            }
            else
            {
                shpRunning.BackColor = Color.WhiteSmoke;
            }
            if (StatusBits[1])
            {
                shpError.BackColor = Color.Red;

            }
            else
            {
                shpError.BackColor = Color.WhiteSmoke;
            }

            if (StatusBits[3])
            {
                shpResetClear.BackColor = Color.Chartreuse;

            }
            else
            {
                shpResetClear.BackColor = Color.WhiteSmoke;
            }

            if (StatusBits[4])
            {
                shpClampOpen.BackColor = Color.Chartreuse;

            }
            else
            {
                shpClampOpen.BackColor = Color.WhiteSmoke;
            }

            if (StatusBits[7])
            {
                shpLowerLimit.BackColor = Color.Chartreuse;

            }
            else
            {
                shpLowerLimit.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[0])
            {
                shpUpperLimit.BackColor = Color.Chartreuse;

            }
            else
            {
                shpUpperLimit.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[4])
            {
                shpClampOn.BackColor = Color.Chartreuse;

            }
            else
            {
                shpClampOn.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[2])
            {
                shpMotorOn.BackColor = Color.Chartreuse;

            }
            else
            {
                shpMotorOn.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[3])
            {
                shpSpindleOn.BackColor = Color.Chartreuse;

            }
            else
            {
                shpSpindleOn.BackColor = Color.WhiteSmoke;
            }
            if (StatusBits[2])
            {
                shpNozzleDetect.BackColor = Color.Chartreuse;

            }
            else
            {
                shpNozzleDetect.BackColor = Color.WhiteSmoke;
            }
            if (StatusBits[5])
            {
                shpDoubleStrokeEnabled.BackColor = Color.Chartreuse;

            }
            else
            {
                shpDoubleStrokeEnabled.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[1])
            {
                shpSprayerOn.BackColor = Color.Chartreuse;

            }
            else
            {
                shpSprayerOn.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[5])
            {
                shpAirBlast1.BackColor = Color.Chartreuse;

            }
            else
            {
                shpAirBlast1.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[6])
            {
                shpAirBlast2.BackColor = Color.Chartreuse;

            }
            else
            {
                shpAirBlast2.BackColor = Color.WhiteSmoke;
            }
            if (ControlWord[7])
            {
                shpWireCutEnabled.BackColor = Color.Chartreuse;

            }
            else
            {
                shpWireCutEnabled.BackColor = Color.WhiteSmoke;
            }

            if (cmdConnect.Text == "Disconnect")
            {
                // Sends the image twice. The first write carries the pulse bits; the masks then
                // keep only bit 5 of byte 1 (double stroke) and bits 4 to 6 of byte 0 (112 = 16 +
                // 32 + 64, the air blasts and wire cut), so cycle start, reset and sprayer act as
                // one-shot pulses while the toggles persist. For example, byte 1 = 33 after Cycle
                // Start with double stroke on becomes 32.
                if (Write)
                {
                    MBmaster.WriteMultipleRegister(1, 17408, 13, WriteData, results);
                    WriteData[1] = Convert.ToByte(WriteData[1] & 32);
                    WriteData[0] = Convert.ToByte(WriteData[0] & 112);
                    MBmaster.WriteMultipleRegister(1, 17408, 13, WriteData, results);
                    // Issuing a read here keeps the polling chain alive; without a read on this
                    // path polling would stop after any write.
                    MBmaster.ReadHoldingRegister(1, 16384, 13);
                    Write = false;
                }
                else
                {
                    MBmaster.ReadHoldingRegister(1, 16384, 13);
                }
                NewData = true;
            }
        }

        // A exception has occurred!
        private void MBmaster_OnException(int id, byte function, byte exception)
        {
            string exc = "Modbus says error: ";
            switch (exception)
            {
                case 1: exc += "Illegal function!"; break;
                case 2: exc += "Illegal data adress!"; break;
                case 3: exc += "Illegal data value!"; break;
                case 4: exc += "Slave device failure!"; break;
                case 5: exc += "Acknoledge!"; break;
                case 6: exc += "Memory parity error!"; break;
                // Codes 253 to 255 are not Modbus exception codes; they are the values this
                // handler receives for timeout, lost connection and not connected.
                case 10: exc += "Gateway path unavailbale!"; break;
                case 255: exc += "Slave timed out!"; break;
                case 254: exc += "Connection is lost!"; break;
                case 253: exc += "Not connected!"; break;
            }

            MessageBox.Show(exc);

            // Issues a new read so a Modbus error does not end the polling chain, while connected and
            // unless the connection itself is gone.
            if (cmdConnect.Text == "Disconnect" && exception != 254 && exception != 253)
            {
                MBmaster.ReadHoldingRegister(1, 16384, 13);
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

            // Builds one 25-pixel circle inset by 5 pixels and gives each 33 by 31 lamp label its
            // own Region from it, so the lamps draw as round indicators.
            GraphicsPath gPath = new GraphicsPath();
            gPath.AddEllipse(new Rectangle(5, 5, 25, 25));
            shpRunning.Region = new Region(gPath);
            shpError.Region = new Region(gPath);
            shpResetClear.Region = new Region(gPath);
            shpClampOpen.Region = new Region(gPath);
            shpUpperLimit.Region = new Region(gPath);
            shpLowerLimit.Region = new Region(gPath);
            shpMotorOn.Region = new Region(gPath);
            shpSpindleOn.Region = new Region(gPath);
            shpClampOn.Region = new Region(gPath);
            shpNozzleDetect.Region = new Region(gPath);
            shpDoubleStrokeEnabled.Region = new Region(gPath);
            shpSprayerOn.Region = new Region(gPath);
            shpAirBlast1.Region = new Region(gPath);
            shpAirBlast2.Region = new Region(gPath);
            shpWireCutEnabled.Region = new Region(gPath);
        }

        private void frmMain_FormClosing(object sender, EventArgs e)
        {
            // Closing while connected runs the Disconnect branch of cmdConnect_Click, so the
            // master is disposed and the timer stopped.
            if (cmdConnect.Text == "Disconnect")
            {
                cmdConnect.PerformClick();
            }
        }

        private void cmdConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmdConnect.Text == "Connect")
                {
                    // Port 502 is the standard Modbus TCP port.
                    MBmaster = new ModbusTCP.Master(txtIP.Text, 502);
                    MBmaster.OnResponseData += new ModbusTCP.Master.ResponseData(MBmaster_OnResponseData);
                    MBmaster.OnException += new ModbusTCP.Master.ExceptionData(MBmaster_OnException);

                    // BEGIN TO POLL THE READ DATA
                    WriteData[12] = 7;
                    // This first read starts the chain; every later read is issued from the
                    // response or exception handler.
                    MBmaster.ReadHoldingRegister(1, 16384, 13);
                    tmrNewData.Enabled = true;
                    lblInstalledVersion.Visible = true;
                    lblStartupMotorDwellTotal.Visible = true;
                    lblSpindleAdvanceDwellTotal.Visible = true;
                    lblSprayerDurationTotal.Visible = true;
                    cmdConnect.Text = "Disconnect";
                }

                else
                {
                    lblInstalledVersion.Visible = false;
                    lblStartupMotorDwellTotal.Visible = false;
                    lblSpindleAdvanceDwellTotal.Visible = false;
                    lblSprayerDurationTotal.Visible = false;
                    // The handlers call MBmaster only while the button reads
                    // "Disconnect", so the text changes before the master is dropped.
                    cmdConnect.Text = "Connect";
                    MBmaster.Dispose();
                    MBmaster = null;
                    tmrNewData.Enabled = false;
                }
            }
            catch (SystemException SE)
            {
                // Any failure in connecting or disposing is shown and the button text is left as
                // it was when the failure occurred.
                MessageBox.Show(SE.Message);
            }
        }

        private BitArray ByteToBits(byte value)
        {
            BitArray Result = new BitArray(8);

            int J = 7;

            for (byte I = 128; I > 0; I /= 2)
            {
                if ((I & value) == I)
                {
                    Result[J] = true;
                }
                else
                {
                    Result[J] = false;
                }

                J--;
            }
            return Result;

        }

        private void cmdCycleStart_Click(object sender, EventArgs e)
        {
            // Bit 0 of byte 1 is a pulse: the response handler clears it after the first write.
            WriteData[1] = Convert.ToByte(WriteData[1] | 1);
            Write = true;
        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // Bit 1 of byte 1, cleared after sending like Cycle Start.
            WriteData[1] = Convert.ToByte(WriteData[1] | 2);
            Write = true;
        }

        private void cmdDoubleStroke_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdDoubleStroke.Checked)
            {
                WriteData[1] = Convert.ToByte(WriteData[1] | 32);
            }
            else
            {
                // 223 is every bit except 32, clearing only bit 5; this bit survives the
                // post-write mask, so it stays set until unchecked.
                WriteData[1] = Convert.ToByte(WriteData[1] & 223);
            }
            Write = true;
        }

        private void cmdAirBlast1_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdAirBlast1.Checked)
            {
                WriteData[0] = Convert.ToByte(WriteData[0] | 16);
            }
            else
            {
                // 239 clears only bit 4 (16); the state persists across writes.
                WriteData[0] = Convert.ToByte(WriteData[0] & 239);
            }
            Write = true;
        }

        private void cmdAirBlast2_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdAirBlast2.Checked)
            {
                WriteData[0] = Convert.ToByte(WriteData[0] | 32);
            }
            else
            {
                // 223 clears only bit 5 (32) of byte 0.
                WriteData[0] = Convert.ToByte(WriteData[0] & 223);
            }
            Write = true;
        }

        /// <summary>
        /// Runs every 1 ms but does work only after a response, so the labels update at the poll
        /// rate.
        /// </summary>
        private void tmrNewData_Tick(object sender, EventArgs e)
        {
            if (NewData)
            {
                lblCurrentStep.Text = ReadData[3].ToString();
                // The version byte is in tenths: 12 shows as "1.2".
                lblInstalledVersion.Text = (ReadData[21] / 10.0).ToString("F1");
                // Each total is a big-endian byte pair: bytes 0x03 and 0xE8 give 1000.
                lblStartupMotorDwellTotal.Text = Convert.ToString((ReadData[4] << 8) | ReadData[5]);
                lblSpindleAdvanceDwellTotal.Text = Convert.ToString((ReadData[6] << 8) | ReadData[7]);
                lblSprayerDurationTotal.Text = Convert.ToString((ReadData[8] << 8) | ReadData[9]);
                NewData = false;
            }
        }

        private void cmdWireCut_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdWireCut.Checked)
            {
                WriteData[0] = Convert.ToByte(WriteData[0] | 64);
            }
            else
            {
                // 191 clears only bit 6 (64).
                WriteData[0] = Convert.ToByte(WriteData[0] & 191);
            }
            Write = true;
        }

        private void txtStartupMotorDwell_TextChanged(object sender, EventArgs e)
        {
            short value;
            // Unparsable, out-of-range or negative text leaves WriteData and Write untouched, so
            // the last valid value stays in the image.
            if (!Int16.TryParse(txtStartupMotorDwell.Text, out value) || value < 0)
            {
                return;
            }
            // Stored high byte first in bytes 2 and 3: 1500 (0x05DC) becomes 5 and 220. The value
            // is sent with the next response, not immediately.
            WriteData[3] = Convert.ToByte(value & 0xff);
            WriteData[2] = Convert.ToByte(value >> 8);
            Write = true;
        }

        private void txtSpindleAdvanceDwell_TextChanged(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(txtSpindleAdvanceDwell.Text, out value) || value < 0)
            {
                return;
            }
            // Bytes 4 and 5, high byte first, using the same checks and timing as the startup
            // dwell.
            WriteData[5] = Convert.ToByte(value & 0xff);
            WriteData[4] = Convert.ToByte(value >> 8);
            Write = true;
        }

        private void txtSprayerDuration_TextChanged(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(txtSprayerDuration.Text, out value) || value < 0)
            {
                return;
            }
            // Bytes 6 and 7, high byte first.
            WriteData[7] = Convert.ToByte(value & 0xff);
            WriteData[6] = Convert.ToByte(value >> 8);
            Write = true;

        }

        private void cmdSprayer_Click(object sender, EventArgs e)
        {
            // Bit 1 of byte 0 is a pulse: the 112 mask in the response handler clears it after the
            // first write.
            WriteData[0] = Convert.ToByte(WriteData[0] | 2);
            Write = true;
        }

    }
}
