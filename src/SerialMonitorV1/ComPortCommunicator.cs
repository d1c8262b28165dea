/*
 * Wraps a SerialPort, holding the port settings in fields that connectComPort copies onto the port
 * only when it opens, so settings must be set before connecting. getAvailableComPort refreshes the
 * list of port names and preselects one. Incoming data is read in the DataReceived handler and
 * passed as text to a ComPortCommunicatorInterface, which is also told when the connection status
 * changes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using SerialMonitorV1.ComPortCommunicatorPortableV1;

namespace SerialMonitorV1
{
    class ComPortCommunicator
    {
        private SerialPort serialPort;
        private ComPortCommunicatorInterface communicatorInterface;
        private string[] PortNameList = new string[]
        {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
        };

        private string PortName = "";
        private int Baudrates = 115200;
        private int DataBits = 8;
        private Parity ParityBit;
        private StopBits StopBit = StopBits.One;
        private int TotalNumberOfPorts;
        /// <summary>
        /// Milliseconds to block after opening the port before checking that it is open.
        /// </summary>
        private int WaitConnectionTimeout = 200;


        public ComPortCommunicator(int connectionTimeout,int defaultBaudrate)
        {
            serialPort = new SerialPort();
            communicatorInterface = new ComPortCommunicatorInterface();
            serialPort.ReadTimeout = 0;
            // Write throws a TimeoutException if the text cannot be sent within 30 ms.
            serialPort.WriteTimeout = 30;
            WaitConnectionTimeout = connectionTimeout;
            Baudrates = defaultBaudrate;
        }

        public void getAvailableComPort()
        {
            Array.Clear(PortNameList, 0, PortNameList.Length);
            TotalNumberOfPorts = 0;
            // Replaces the preset 50-entry array with the array the system returns, so the list
            // length now equals the number of ports found.
            PortNameList = SerialPort.GetPortNames();
            for(int i = 0;i < this.PortNameList.Length; i++)
            {
                if(!PortNameList[i].Equals(""))
                {
                    TotalNumberOfPorts++;
                }
            }

            if (TotalNumberOfPorts > 0)
            {
                // Preselects the entry at the count of non-empty names minus one, e.g. COM1 and
                // COM3 give a count of 2 and select COM3.
                this.PortName = PortNameList[TotalNumberOfPorts-1];
                communicatorInterface.updateConnectionStatus();
            }
                

            
        }
        public string[] getPortNameList() { return PortNameList; }
        public string getPortName() { return PortName; }

        public int getBaudrates() { return Baudrates; }

        public int getDataBits() { return DataBits;}

        public Parity getParityBit() { return ParityBit; }

        public StopBits getStopBit() { return StopBit; }

        public void setPortName(string portName)
        {
            this.PortName = portName;
        }

        public void setBaudrates(int baudrates)
        {
            this.Baudrates = baudrates;
        }

        public void setDataBits(int dataBits)
        {
            this.DataBits = dataBits;
        }

        public void setParityBit(Parity parityBit)
        {
            this.ParityBit = parityBit;
        }

        public void setStopBit(StopBits stopBit)
        {
            this.StopBit = stopBit;
        }

        public void connectComPort()
        {
            serialPort.PortName = PortName;
            serialPort.BaudRate = Baudrates;
            serialPort.DataBits = DataBits;
            serialPort.Parity = ParityBit;
            serialPort.StopBits = StopBit;
            try
            {
                serialPort.Open();
                // Blocks the calling thread for WaitConnectionTimeout ms, 200 unless the
                // constructor was given another value.
                System.Threading.Thread.Sleep(WaitConnectionTimeout);
                if(this.serialPort.IsOpen)
                {
                    // Removing the handler before adding it keeps a single subscription when
                    // connect is called again, so received data is not forwarded twice.
                    this.serialPort.DataReceived -= new SerialDataReceivedEventHandler(communicatorDataReceived);
                    this.serialPort.DataReceived += new SerialDataReceivedEventHandler(communicatorDataReceived);
                    communicatorInterface.updateConnectionStatus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        public void disconnectComPort()
        {
            serialPort.Close();
            communicatorInterface.updateConnectionStatus();
        }

        public void sentTxData(string txDataString)
        {
            // When the port is closed the text is dropped without any error.
            if(serialPort.IsOpen)
            {
                serialPort.Write(txDataString);
            }
        }

        public bool getConnectionStatus() { return serialPort.IsOpen; }
        public void communicatorDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the thread that raises the SerialPort event and passes on whatever text is
            // currently buffered, so one message may arrive split over several calls.
            string rxData = serialPort.ReadExisting();
            communicatorInterface.getRxDataStream(rxData);
        }

        public void communicatorNotifyPortDisconnected()
        {
            // Only forwards the notice and leaves the port itself untouched.
            communicatorInterface.notifyPortDisconnected();
        }
    }
}
