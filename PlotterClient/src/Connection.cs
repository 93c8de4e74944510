/*
 * Keeps one TcpClient to port 11111 and turns socket failures into return values. Connect reports
 * success as a bool, sendMSG writes ASCII and flushes, waitMSG blocks for a single read, and
 * Disconnect closes the link and forgets it. Sends and reads work only between a successful
 * Connect and Disconnect. Outside that window sendMSG gives false and waitMSG gives "".
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.IO;

namespace PlotterClient
{
    /// <summary>
    /// One TCP link to the controller's server on port 11111. Orders and answers are plain ASCII.
    /// </summary>
    class Connection
    {
        TcpClient client;

        public bool Connect(string ip)
        {
            try
            {
                client = new TcpClient(ip, 11111);
                return true;
            }
            catch (SocketException)
            {
                // Dropping the reference makes later sendMSG and waitMSG calls fail at once
                // instead of using a stale link.
                client = null;
                return false;
            }
        }

        public void Disconnect()
        {
            if (client != null)
                client.Close();
            client = null;
        }

        public bool sendMSG(string str)
        {
            try
            {
                // A missing link goes through the catch, so it reports false just like a broken
                // stream.
                if (client == null)
                    throw (new IOException());

                Byte[] bytes = Encoding.ASCII.GetBytes(str);
                client.GetStream().Write(bytes, 0, bytes.Length);
                client.GetStream().Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Blocks for one read; a closed or broken link gives "".
        public string waitMSG()
        {
            try
            {
                if (client == null)
                    return "";
                Byte[] bytes = new Byte[256];
                // No framing is done: one read may return part of an answer, or several answers
                // joined, up to 256 bytes.
                Int32 i = client.GetStream().Read(bytes, 0, bytes.Length);
                return Encoding.ASCII.GetString(bytes, 0, i);
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
