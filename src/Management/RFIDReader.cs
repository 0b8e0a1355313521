/*
 * Opens a serial port when constructed and passes each chunk of text read from it to the
 * OnReadRFIDText subscribers. The constructor chooses the settings through the static Set*
 * helpers, which print option lists and prompts to the console but read no input, then opens the
 * port and attaches handlers for data, errors and pin changes. Subscribers are added with
 * Initialize, and Dispose closes the port.
 */
using System;
using System.IO.Ports;

namespace RuralSystem.Management
{
    public class RFIDReader
    {
        /// <summary>
        /// Subscribers receive the raw text returned by ReadExisting, which holds whatever had
        /// reached the buffer, so one tag may arrive in pieces or joined with another.
        /// </summary>
        public delegate void ReadRFIDText(string value);
        public event ReadRFIDText OnReadRFIDText;
        private SerialPort _serialPort;
        private StringComparer stringComparer;
        public RFIDReader()
        {
            stringComparer = StringComparer.OrdinalIgnoreCase;

            // COM1 is the starting port name, and the other settings start at SerialPort's
            // defaults of 9600 baud, no parity, 8 data bits, one stop bit and no handshake; the
            // Set* calls below keep those defaults.
            _serialPort = new SerialPort("COM1");
            foreach (string s in SerialPort.GetPortNames())
            {
                Console.WriteLine("Comport : " + s);
            }
            // SetPortName switches to the first port the system lists when there is one.
            _serialPort.PortName = SetPortName(_serialPort.PortName);
            _serialPort.BaudRate = SetPortBaudRate(_serialPort.BaudRate);
            _serialPort.Parity = SetPortParity(_serialPort.Parity);
            _serialPort.DataBits = SetPortDataBits(_serialPort.DataBits);
            _serialPort.StopBits = SetPortStopBits(_serialPort.StopBits);
            _serialPort.Handshake = SetPortHandshake(_serialPort.Handshake);
            // Open for Event setting
            _serialPort.Open();
            _serialPort.Disposed += delegate
            {
                Console.WriteLine("Funcky:");
            };
            // Errors are only logged: whatever text is buffered is read and discarded, not sent to
            // subscribers.
            _serialPort.ErrorReceived += delegate (object sender, SerialErrorReceivedEventArgs e)
            {
                string indata = ((SerialPort)sender).ReadExisting();
                Console.WriteLine("Data Error:");
                Console.Write(indata);
            };
            // A pin change reads whatever is buffered and forwards it, so text can reach
            // subscribers through this path as well as through DataReceived.
            _serialPort.PinChanged += delegate (object sender, SerialPinChangedEventArgs e)
            {
                string indata = ((SerialPort)sender).ReadExisting();
                Console.WriteLine("Data PinChanged:");
                Console.Write(indata);
                OnReadRFIDText?.Invoke(indata);
            };
            // SerialPort raises DataReceived on a secondary thread, so subscribers that touch
            // Windows Forms controls must marshal the call to the UI thread.
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(DataRecieveHandler);
            if (!_serialPort.IsOpen)
                _serialPort.Close();
            Console.WriteLine("_serialPort.IsOpen : " + _serialPort.IsOpen);
            Console.WriteLine("_serialPort.PortName : " + _serialPort.PortName);
            Console.WriteLine("_serialPort.Encoding : " + _serialPort.Encoding);
        }

        /// <summary>
        /// Adds a subscriber. A null delegate is ignored, and adding the same delegate twice makes
        /// it run twice per read.
        /// </summary>
        public void Initialize(ReadRFIDText readRFIDText)
        {
            Console.WriteLine("[Add RFID ReadEvent : " + readRFIDText + " ]");
            if (readRFIDText != null)
                OnReadRFIDText += readRFIDText;
        }

        private void DataRecieveHandler(object sender, SerialDataReceivedEventArgs e)
        {
            Console.WriteLine("[Add RFID Data RecievedEvent : " + sender + " ]");
            Console.WriteLine("[Add RFID Data RecievedEvent : " + e.ToString() + " ]");
            // ReadExisting returns every character in the buffer, decoded with the port's
            // Encoding, so one event may carry part of a tag, a whole tag, or more than one.
            string indata = ((SerialPort)sender).ReadExisting();
            Console.WriteLine("Data Received:");
            Console.Write(indata);

            // Nothing is raised while no handler is attached.
            OnReadRFIDText?.Invoke(indata);
        }
        /// <summary>
        /// Closes the port if it is open, after which its events no longer fire.
        /// </summary>
        public void Dispose()
        {
            if (_serialPort.IsOpen)
                _serialPort.Close();
        }
        /// <summary>
        /// No user input is read. The first listed port is always chosen; with no ports the default
        /// is kept.
        /// </summary>
        static string SetPortName(string defaultPortName)
        {
            string portName = "";
            // Show available COM ports
            Console.WriteLine("Available Ports:");
            int count = 0;
            string[] portNames = new string[SerialPort.GetPortNames().Length];
            foreach (string s in SerialPort.GetPortNames())
            {
                Console.WriteLine("   {0}", s);
                portNames[count++] = s;
            }
            Console.Write("Enter COM port value (Default: {0}): ", defaultPortName);
            // The first listed name is used; a name that does not start with COM in any letter
            // case falls back to the default.
            portName = portNames.Length > 0 ? portNames[0] : "";
            if (portName == "" || !(portName.ToUpper()).StartsWith("COM"))
            {
                portName = defaultPortName;
            }
            return portName;
        }

        /// <summary>
        /// Returns the default unchanged: the empty text is replaced by the default's digits, which
        /// int.Parse reads back.
        /// </summary>
        static int SetPortBaudRate(int defaultPortBaudRate)
        {
            string baudRate = "";
            if (baudRate == "")
            {
                baudRate = defaultPortBaudRate.ToString();
            }
            return int.Parse(baudRate);
        }

        /// <summary>
        /// The prompt is printed, but the value parsed is the default's own name, read back
        /// case-insensitively, so the default parity is returned.
        /// </summary>
        static Parity SetPortParity(Parity defaultPortParity)
        {
            string parity = "";
            Console.WriteLine("Available Parity options:");
            foreach (string s in Enum.GetNames(typeof(Parity)))
            {
                Console.WriteLine("   {0}", s);
            }
            Console.Write("Enter Parity value (Default: {0}):", defaultPortParity.ToString(), true);
            if (parity == "")
            {
                parity = defaultPortParity.ToString();
            }
            return (Parity)Enum.Parse(typeof(Parity), parity, true);
        }
        /// <summary>
        /// Returns the default data bits through the same text round trip.
        /// </summary>
        static int SetPortDataBits(int defaultPortDataBits)
        {
            string dataBits = "";
            Console.Write("Enter DataBits value (Default: {0}): ", defaultPortDataBits);
            if (dataBits == "")
            {
                dataBits = defaultPortDataBits.ToString();
            }
            return int.Parse(dataBits.ToUpperInvariant());
        }
        /// <summary>
        /// Returns the default stop bits, parsed back from its name.
        /// </summary>
        static StopBits SetPortStopBits(StopBits defaultPortStopBits)
        {
            string stopBits = "";
            Console.WriteLine("Available StopBits options:");
            foreach (string s in Enum.GetNames(typeof(StopBits)))
            {
                Console.WriteLine("   {0}", s);
            }
            Console.Write("Enter StopBits value (None is not supported and \nraises an ArgumentOutOfRangeException. \n (Default: {0}):", defaultPortStopBits.ToString());
            if (stopBits == "")
            {
                stopBits = defaultPortStopBits.ToString();
            }
            return (StopBits)Enum.Parse(typeof(StopBits), stopBits, true);
        }
        /// <summary>
        /// Returns the default handshake, parsed back from its name.
        /// </summary>
        static Handshake SetPortHandshake(Handshake defaultPortHandshake)
        {
            string handshake;
            Console.WriteLine("Available Handshake options:");
            foreach (string s in Enum.GetNames(typeof(Handshake)))
            {
                Console.WriteLine("   {0}", s);
            }
            Console.Write("Enter Handshake value (Default: {0}):", defaultPortHandshake.ToString());
            handshake = defaultPortHandshake.ToString();
            if (handshake == "")
            {
                handshake = defaultPortHandshake.ToString();
            }
            return (Handshake)Enum.Parse(typeof(Handshake), handshake, true);
        }
    }
}
