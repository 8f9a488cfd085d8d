// Stand-in for the connection classes of the Hugin fiscal printer sample application
// (IConnection, TCPConnection). No network connection is made: the fiscal printer is the
// CompactPrinter stand-in in this library, so the connection only keeps its settings and state.
namespace WeldaFen
{
    /// <summary>A link to the fiscal printer.</summary>
    public interface IConnection
    {
        void Open();

        void Close();

        bool IsOpen { get; }

        /// <summary>Size of the transfer buffer, aligned to the printer's after matching.</summary>
        int BufferSize { get; set; }

        /// <summary>The object handed to the printer as its communication object.</summary>
        object ToObject();
    }

    /// <summary>
    /// A TCP link to the printer at the given address and port. This stand-in opens no socket;
    /// Open and Close only change IsOpen.
    /// </summary>
    public class TCPConnection : IConnection
    {
        private readonly string ipAddress;
        private readonly int port;
        private bool isOpen;
        private int bufferSize = 2048;

        public TCPConnection(string ipAddress, int port)
        {
            this.ipAddress = ipAddress;
            this.port = port;
        }

        public void Open()
        {
            isOpen = true;
        }

        public void Close()
        {
            isOpen = false;
        }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        public int BufferSize
        {
            get { return bufferSize; }
            set { bufferSize = value; }
        }

        public object ToObject()
        {
            return this;
        }
    }
}
