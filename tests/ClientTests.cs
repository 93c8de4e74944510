/*
 * Tests PlotterClient through reflection: Field reads private fields, and Click calls a private
 * handler with the form as sender, as a button or timer would. A TcpListener on loopback port
 * 11111 plays the controller. xUnit builds a new instance per test, so each test gets a fresh
 * listener and form. Parallel runs are disabled because every test needs that same port.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlotterTests
{
    // Drives PlotterClient.Form1 as its buttons and timer would, against a TCP peer on 127.0.0.1:11111.
    public class ClientTests : IDisposable
    {
        readonly TcpListener peer = new TcpListener(IPAddress.Loopback, 11111);
        readonly PlotterClient.Form1 form = new PlotterClient.Form1();
        NetworkStream link;

        public ClientTests()
        {
            peer.Start();
        }

        public void Dispose()
        {
            form.Dispose();
            peer.Stop();
        }

        internal static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        // Reads from the stream until the text received so far has the expected length.
        internal static string Read(NetworkStream s, int length)
        {
            var text = new StringBuilder();
            var buffer = new byte[256];
            // The 5 s timeout makes a missing message fail the test with an IOException instead of
            // hanging it.
            s.ReadTimeout = 5000;
            while (text.Length < length)
            {
                int n = s.Read(buffer, 0, buffer.Length);
                // Zero bytes means the form closed the link, so the shorter text is returned and
                // the assertion shows what did arrive.
                if (n == 0) break;
                text.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
            return text.ToString();
        }

        void Connect()
        {
            Click(form, "button_connect_Click");
            // Accepting after the click works because the form's connect already completed against
            // the started listener's backlog.
            link = peer.AcceptTcpClient().GetStream();
        }

        [Fact]
        public void ConnectedFormSendsJogHomeAndStopOrders()
        {
            Connect();
            Assert.True(((Button)Field(form, "button_haltall")).Enabled);
            ((ListBox)Field(form, "listBox_precision")).TopIndex = 2;

            Click(form, "button_cubeXdown_Click");
            Click(form, "button_cubeZup_Click");
            Click(form, "button_cubeGclose_Click");
            Click(form, "button_cubeYHome_Click");
            Click(form, "button_haltall_Click");

            // Each order ends in $ and the three jogs carry #2 from the precision index. The total
            // is 5+5+5+3+3 = 21 characters, all in click order.
            Assert.Equal("M0#2$M2#2$W4#2$H1$S9$", Read(link, 21));
        }

        [Fact]
        public void TimerShowsEachAnsweredPositionAsWholeNumber()
        {
            Connect();
            // The tick blocks on each answer on this thread, so the answers must come from another
            // task.
            var answers = Task.Run(() =>
            {
                for (int axis = 0; axis < 5; axis++)
                {
                    string order = Read(link, 3);
                    // Echoes the order without its $ and appends #value$, where value = 10·axis −
                    // 15. That gives -15, -5, 5, 15, 25 for the five orders in turn.
                    byte[] answer = Encoding.ASCII.GetBytes(order.TrimEnd('$') + "#" + (axis * 10 - 15) + "$");
                    link.Write(answer, 0, answer.Length);
                }
            });

            Click(form, "timer_getdata_Tick");
            answers.Wait();

            // These values show that X is asked first, R fourth and G fifth.
            Assert.Equal("-15", ((TextBox)Field(form, "textBox_cubeX")).Text);
            Assert.Equal("15", ((TextBox)Field(form, "textBox_cubeR")).Text);
            Assert.Equal("25", ((TextBox)Field(form, "textBox_cubeG")).Text);
        }

        [Fact]
        public void DisconnectSendsExitClosesAndUnlocksConnect()
        {
            Connect();
            Click(form, "button_disconnect_Click");

            // "EX$" is 3 characters but 4 are awaited, so Read only returns after the form closes
            // the link, which proves the close.
            Assert.Equal("EX$", Read(link, 4));
            Assert.True(((Button)Field(form, "button_connect")).Enabled);
            Assert.False(((Button)Field(form, "button_haltall")).Enabled);
        }

        [Fact]
        public void ConnectFailsWhereNothingListens()
        {
            // With nothing listening, Connect catches the SocketException and returns false.
            peer.Stop();
            Assert.False(new PlotterClient.Connection().Connect("127.0.0.1"));
        }

        [Theory]
        [InlineData("G3#-15$", -15)]
        [InlineData("G0#250$G1#3$", 250)]
        [InlineData("G2$", 0)]
        [InlineData("", 0)]
        public void GetparamReadsTheNumberBetweenHashAndDollar(string answer, int expected)
        {
            // The number is taken from after the first # to the next $, so a second order is
            // ignored. An answer with no #, or an empty one, gives 0.
            Assert.Equal(expected, PlotterClient.Other.getparam(answer));
        }
    }
}
