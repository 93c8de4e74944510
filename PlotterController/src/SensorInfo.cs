/*
 * Reads fixed 36-byte frames from a serial port and decodes two distances and five 16-bit values
 * from them. UsePort must open the port first. DataReceived then collects bytes, which SerialPort
 * raises on a secondary thread, and RefreshData parses each full buffer into the fields.
 * GetSensorData returns the latest values and ages them, closing the port after more than ten
 * calls with no fresh frame.
 */
using System;
using System.IO.Ports;

enum InputStatus { OK, No_Input, Wrong};
enum ConnStatus  { Conn, None, Error};


class SensorInfo
{
    private InputStatus inputstat;
    private ConnStatus connstat;

    private string portname;
    private int BaudRate;
    private Parity parity;
    private int DataBits;
    private StopBits stopbits;

    private SerialPort serialport;

    private byte[] ReadBuffer;
    private int ReadBufferCounter;

    private int data_age;

    //データシートを参照
    private int distance1; //センサ1の距離
    private int distance2; //センサ2の距離
    private int LSB1;
    private int LSB2;
    private int LSB3;
    private int LSB4;
    private int LSBGrabb;

    private void SerialDataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        try
        {
            int num = serialport.BytesToRead;
            for (int i = 0; i < num; i++)
            {
                // Indexes 0 to 34 are filled one byte at a time; the byte at index 35 completes
                // the buffer, triggers parsing and restarts the count.
                if (ReadBufferCounter < 35)
                {
                    serialport.Read(ReadBuffer, ReadBufferCounter, 1);
                    ReadBufferCounter++;
                }
                else
                {
                    serialport.Read(ReadBuffer, ReadBufferCounter, 1);
                    RefreshData();
                    ReadBuffer.Initialize();
                    ReadBufferCounter = 0;
                }
            }
        }
        catch (InvalidOperationException error)
        {
            inputstat = InputStatus.Wrong;
        }
    }

    private void RefreshData()
    {
        // Holds the offset of the two-byte header inside the buffer.
        int nihonme = 0;

        try
        {
            // If no header is found, indexing past the end throws and nihonme stays at 35, so the
            // check below fails and the status stays Wrong.
            while (!(ReadBuffer[nihonme] == 0x37 && ReadBuffer[nihonme + 1] == 0x42))
            {
                nihonme += 1;
            }
        }
        catch (IndexOutOfRangeException error)
        {
            inputstat = InputStatus.Wrong;
        }

        // A header before offset 18 keeps the 18-byte record (offsets 0 to 17) inside the buffer,
        // and the bytes at +16 and +17 must be 11 and 22.
        if (nihonme < 18 && ReadBuffer[nihonme + 16] == 11 && ReadBuffer[nihonme + 17] == 22 )//フォーマットチェック
        {
            //データのとりだし
            if (ReadBuffer[nihonme + 2] == 0x00 && ReadBuffer[nihonme + 3] == 0x00)
                distance1 = 400;
            else
                distance1 = 23559 / (ReadBuffer[nihonme + 2] * 256 + ReadBuffer[nihonme + 3]);
            // Raw values are big-endian; raw 100 gives 23559/100 = 235, and raw 50 gives 471,
            // which is capped to 400. A raw zero is also set to 400, which avoids dividing by
            // zero.
            if (distance1 > 400)
                distance1 = 400;

            if (ReadBuffer[nihonme + 4] == 0x00 && ReadBuffer[nihonme + 5] == 0x00)
                distance2 = 400;
            else
                distance2 = 23559 / (ReadBuffer[nihonme + 4] * 256 + ReadBuffer[nihonme + 5]);
            if (distance2 > 400)
                distance2 = 400;

            // Each value is read high byte first.
            LSB1 = (ReadBuffer[nihonme + 6] * 256 + ReadBuffer[nihonme + 7]);
            LSB2 = (ReadBuffer[nihonme + 8] * 256 + ReadBuffer[nihonme + 9]);
            LSB3 = (ReadBuffer[nihonme + 10] * 256 + ReadBuffer[nihonme + 11]);
            LSB4 = (ReadBuffer[nihonme + 12] * 256 + ReadBuffer[nihonme + 13]);
            LSBGrabb = (ReadBuffer[nihonme + 14] * 256 + ReadBuffer[nihonme + 15]);
            inputstat = InputStatus.OK;
            // Resetting the age marks the values as fresh for GetSensorData.
            data_age = 0;
        }
        else
        {
            inputstat = InputStatus.Wrong;
        }
    }

    public SensorInfo()
    {
        //900時点では，とりえずシリアルポートの設定を固定で入力
        inputstat = InputStatus.No_Input;
        connstat = ConnStatus.None;
        BaudRate = 38400;
        parity = Parity.None;
        DataBits = 8;
        stopbits = StopBits.One;
        portname = "COMinv";

        // The size matches the 36 bytes counted in SerialDataReceived.
        ReadBuffer = new byte[36];

        data_age = 0;
    }

    public InputStatus GetInputStatus()
    {
        return inputstat;
    }

    public ConnStatus GetConnStatus()
    {
        return connstat;
    }

    public ConnStatus UsePort(string port)
    {
        //ユーザーが手動でCOMポートを開く処理
        try
        {
            portname = port;
            serialport = new SerialPort(portname, BaudRate, parity, DataBits, stopbits);
            serialport.DataReceived += new SerialDataReceivedEventHandler(SerialDataReceived);
            serialport.ReadBufferSize = 36;
            // Only IOException and UnauthorizedAccessException are caught here; other exception
            // types propagate.
            serialport.Open();
            connstat = ConnStatus.Conn;
        }
        catch (System.IO.IOException io_error)
        {
            connstat = ConnStatus.Error;
            inputstat = InputStatus.No_Input;
        }
        catch (UnauthorizedAccessException tmp_error)
        {
            connstat = ConnStatus.Error;
            inputstat = InputStatus.No_Input;
        }
        return connstat;
    }

    public int[] GetSensorData()
    {
        int[] tmp = null;
        // After a frame sets the age to 0, calls 1 to 10 return normally and the 11th closes the
        // port. The stale values are still returned.
        data_age = data_age + 1;
        tmp = new int[7];
        tmp[0] = distance1;
        tmp[1] = distance2;
        tmp[2] = LSB1;
        tmp[3] = LSB2;
        tmp[4] = LSB3;
        tmp[5] = LSB4;
        tmp[6] = LSBGrabb;
        if (data_age > 10 && inputstat != InputStatus.No_Input)
        {
            Close();
            inputstat = InputStatus.No_Input;
            connstat = ConnStatus.None;
        }
        return tmp;
    }

    public void Close()
    {
        // The port is closed only while the status is Conn.
        if (connstat == ConnStatus.Conn) serialport.Close();
    }
}
