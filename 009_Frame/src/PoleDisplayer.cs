/*
 * Sends text to a customer pole display over a serial port, picking the byte sequence by the
 * configured display brand. Each call opens the port, writes a type command and a text command,
 * then closes it; any exception is swallowed.
 */
using System;



using System.IO.Ports;





namespace Frame;

public class PoleDisplayer
{
    /// <summary>
    /// Static and shared by every call: a non-empty port argument replaces it, and later calls
    /// passing "" reuse the last one set.
    /// </summary>
    private static string PORT_NAME = "DEFAULT_PORT";
    private static int BAUD_RATE = 2400;

    public static void Display(string _text, PoleDisplayType _type, string port, string rate)
    {
        try
        {
            if (global_Set.sCustomerDisplayBrand == "LD-R10")
            {
                if (port != "")
                {
                    PORT_NAME = port;
                }
                if (rate != "")
                {
                    // Converted with DataType.strToInt; the result persists across calls like
                    // PORT_NAME.
                    BAUD_RATE = DataType.strToInt(rate);
                }
                SerialPort serialPort = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                serialPort.Open();
                if (serialPort.IsOpen)
                {
                    char c = '\u001B';
                    serialPort.Write(c + "INIT_COMMAND");
                    // The enum's numeric value is written as decimal text, so a type of 1 sends
                    // ESC then "s1".
                    serialPort.Write(c + "s" + Convert.ToInt32(_type));
                    serialPort.Write(c + "Q" + 'A' + _text + '\r');
                }
                serialPort.Close();
            }

            // Checked separately, not with else; one brand value can match only one branch.
            if (global_Set.sCustomerDisplayBrand == "DISPLAY_BRAND_2")
            {
                if (port != "")
                {
                    PORT_NAME = port;
                }
                if (rate != "")
                {
                    BAUD_RATE = DataType.strToInt(rate);
                }
                SerialPort serialPort = new SerialPort(PORT_NAME, BAUD_RATE, Parity.None, 8);
                serialPort.Open();
                if (serialPort.IsOpen)
                {
                    // This brand starts with the single control character 12 in place of the first
                    // branch's initialization string.
                    char c3 = (char)12;
                    serialPort.Write(c3.ToString());
                    char c2 = '\u001B';
                    serialPort.Write(c2 + "s" + Convert.ToInt32(_type));
                    serialPort.Write(c2 + "Q" + 'A' + _text + '\r');
                }
                serialPort.Close();
            }
        }
        catch
        {
        }
    }
}
