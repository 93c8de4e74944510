/*
 * Serves a single TCP client for plan messages: Start opens the listener, Tick is polled to accept
 * one pending connection, and sendMSG and getMSG talk to that client. Any IOException drops the
 * client and shows "Waiting" in the text box, so a later Tick can accept a new client. Start must
 * run before Tick or Stop.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;

/// <summary>
/// Matches Server, but binds to the address of the PlanServerAddress setting on port 10101 instead of
/// loopback, and uses a 128-byte read buffer.
/// </summary>
class PlanServer
{
    TcpListener server;
    TcpClient client;

    TextBox textbox;

    public PlanServer(TextBox _textbox)
    {
        textbox = _textbox;
    }

    public void Start()
    {
        // IPAddress.Parse throws if the setting is missing or is not an address.
        server = new TcpListener(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["PlanServerAddress"]), 10101);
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
    }

    public void Tick()
    {
        if (client == null)
        {
            // Pending does not block, so Tick returns at once when nobody is connecting.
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
            // Throwing here sends a missing client through the same reset path, returning false.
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
            bytes = new Byte[128];
            Int32 i = 0;
            data = null;

            // Read blocks until data arrives and returns at most 128 bytes, so a longer message
            // spans several calls.
            i = client.GetStream().Read(bytes, 0, bytes.Length);
            data = Encoding.ASCII.GetString(bytes, 0, i);
            return data;
        }
        catch (IOException e)
        {
            client.Close();
            client = null;
            textbox.Text = "Waiting";
            return null;
        }
    }

}
