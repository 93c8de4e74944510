using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;

class Server
{
    TcpListener server;
    TcpClient client;

    TextBox textbox;

    public Server(TextBox _textbox)
    {
        textbox = _textbox;
    }

    public void Start()
    {
        // Binding to loopback accepts connections only from the same machine.
        server = new TcpListener(IPAddress.Parse("127.0.0.1"), 11111);
        server.Start();
        client = null;
        textbox.Text = "Waiting";
    }

    public void Stop()
    {
        server.Stop();
        if (client != null)
            client.Close();
        client = null;
        textbox.Text = "Stopped";
    }
    public void Tick()
    {
        if (client == null)
        {
            // Only one client is served; others stay queued until this one is dropped.
            if (server.Pending())
            {
                client = server.AcceptTcpClient();
                textbox.Text = "Ready";
            }
        }
    }

    public bool sendMSG(string str)
    {
        Byte[] bytes = null;
        try
        {
            // A missing client goes through the catch, which resets the status and returns false.
            if (client == null)
                throw(new IOException());
            
            bytes = Encoding.ASCII.GetBytes(str);
            client.GetStream().Write(bytes, 0, bytes.Length);
            client.GetStream().Flush();
            return true;
        }
        catch (IOException e)
        {
            if (client != null)
                client.Close();
            client = null;
            textbox.Text = "Waiting";
            return false;
        }
    }

    public string getMSG()
    {
        Byte[] bytes=null;
        try
        {
            String data=null;
            if (client == null)
                return null;
            // Reads at most 256 bytes per call, so longer messages arrive in pieces.
            bytes = new Byte[256];
            Int32 i = 0;
            data = null;

            i = client.GetStream().Read(bytes, 0, bytes.Length);
            data = Encoding.ASCII.GetString(bytes, 0, i);
            return data;
        }
        catch (IOException e)
        {
            // The client is non-null here because a null client returns before the read.
            client.Close();
            client = null;
            textbox.Text = "Waiting";
            return null;
        }
    }

}
