/*
 * Moves frames between the program and the HID device through static state shared by every caller.
 * AddDataFrame queues outgoing frames under a lock, and the thread running DataSend dequeues and
 * writes them. DataSend raises DeviceOnLine(false) when a write keeps failing and IdleEvent after
 * long empty polling. DataReceived takes raw reports in arrival order, joins them into one frame
 * in _buffer, checks its CRC and raises an event chosen by byte 3. Handlers run on whichever
 * thread raised them, not necessarily a UI thread.
 */
using System;
using Quanovex.DB.Model;
using Quanovex.Helpers;
using System.Collections.Generic;
using System.Threading;

namespace Quanovex.Communication
{
    public static class DataProcessor
    {
        /// <summary>
        /// Set by Suspend and cleared by Resume. DataSend reads it only at the top of each pass, so
        /// a frame already being written finishes first.
        /// </summary>
        static bool _waitOne = false;
        /// <summary>
        /// True when the next report must start a new frame. False while _buffer holds the first
        /// part of a frame that still needs more bytes.
        /// </summary>
        static bool _isComplete = true; 
        /// <summary>
        /// Length byte of the frame being assembled. The whole frame is _len + 3 bytes, with the
        /// 0x80, 0x00 and length bytes coming first.
        /// </summary>
        static int _len = 0;    //data length

        static byte[] _buffer = new byte[4096];
        /// <summary>
        /// Resume sets this to wake a suspended DataSend. A Set with no thread waiting stays
        /// pending, so the wait after a later Suspend returns at once.
        /// </summary>
        static AutoResetEvent are = new AutoResetEvent(false);
        static CancellationTokenSource tokenSource = new CancellationTokenSource();
        static CancellationToken token = tokenSource.Token;
        /// <summary>
        /// send thread
        /// </summary>
        public static Thread sendThrd = new Thread(DataSend);
        /// <summary>
        /// frame queue
        /// </summary>
        private static Queue<DataFrame> DevFrameQueue = new Queue<DataFrame>();

        #region -- events --
        /// <summary>
        /// device on line event
        /// </summary>
        /// <param name="isOnline"></param>
        public delegate void OnLine(bool isOnline);
        public static event OnLine DeviceOnLine;
        /// <summary>
        /// update soft ui
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="isSequence"></param>
        public delegate void ReadEvents(byte[] frame,bool isSequence);
        public static event ReadEvents UpdateEvents;
        public delegate void IdleEventHandler();
        /// <summary>
        /// Raised on the sender thread once more than 50 empty-queue polls have built up since the
        /// previous raise.
        /// </summary>
        public static event IdleEventHandler IdleEvent;
        public delegate void AckEvents();
        public static event AckEvents ErrorAckEvents;
        public static event AckEvents RecAckEvents;
        public delegate void HeartEvents(int time);
        /// <summary>
        /// Receives the value from bytes 6 and 7 of a random-read reply whose bytes 4 and 5 read as
        /// 0x1000.
        /// </summary>
        public static event HeartEvents HeartBeatEvents;        
        #endregion

        #region -- thread --
        /// <summary>
        /// check send thread is alive
        /// </summary>
        /// <returns></returns>
        public static bool HasThread()
        {
            if (sendThrd == null || !sendThrd.IsAlive)
                return false;
            else return true;
        }
        /// <summary>
        /// create send thread
        /// </summary>
        public static void SendThreadStart()
        {
            ClearFrameQueue();

            // A finished thread cannot be restarted, so a dead or never-started thread is replaced
            // and a live one is kept.
            if (sendThrd == null || !sendThrd.IsAlive)
                sendThrd = new Thread(DataSend);
            sendThrd.IsBackground = true;
            if ((sendThrd.ThreadState & ThreadState.Unstarted) != 0)
                sendThrd.Start();
        }
        /// <summary>
        /// stop send thread
        /// </summary>
        public static void SendThreadClose()
        {
            if (sendThrd != null && sendThrd.IsAlive)
            {
                // Abort is the only way out of DataSend's endless loop. Clearing the field makes
                // the next SendThreadStart build a new thread.
                sendThrd.Abort();
                sendThrd = null;
            }
            ClearFrameQueue();
        }
        /// <summary>
        /// suspend thread flag
        /// </summary>
        /// <returns></returns>
        public static bool IsSuspend()
        {
            return _waitOne;
        }
        /// <summary>
        /// suspend thread
        /// </summary>
        public static void Suspend()
        { _waitOne = true;}
        /// <summary>
        /// resume thread
        /// </summary>
        public static void Resume()
        {
            _waitOne = false;
            are.Set();
        }
        #endregion

        #region -- queue mangement -- 
        /// <summary>
        /// The queue is locked because the sender thread dequeues from it at the same time.
        /// </summary>
        public static void AddDataFrame(DataFrame dataFrame)
        {
            if (dataFrame != null)
                lock (DevFrameQueue)
                    DevFrameQueue.Enqueue(dataFrame);
        }
        public static void AddDataFrame(List<DataFrame> dataFrame)
        {
            // Unlike the single-frame overload, this one queues a null element as well. DataSend
            // treats a dequeued null as nothing to send.
            foreach (DataFrame item in dataFrame)
            {
                lock (DevFrameQueue)
                    DevFrameQueue.Enqueue(item);
            }
        }
        public static void ClearFrameQueue()
        {
            if (DevFrameQueue != null && DevFrameQueue.Count > 0)
                lock (DevFrameQueue)
                    DevFrameQueue.Clear();
        }
        #endregion

        /// <summary>
        /// Body of the sender thread, which has no exit of its own. Each pass deals, in this order,
        /// with suspension, a lost connection, the idle threshold and an empty queue; otherwise it
        /// sends one frame.
        /// </summary>
        private static void DataSend()
        {
            int iIdleTimeout = 0;
            while (true)
            {
                if (_waitOne)
                    are.WaitOne();

                if (!HIDHelper.IsConnected)
                {
                    Thread.Sleep(1000);
                    continue;
                }

                //send idle event after keep 50 loop
                if (iIdleTimeout > 50)
                {
                    // Example: each empty-queue pass adds 1 and sleeps 100 ms, so after 51 such
                    // passes the count is 51 and the next pass raises IdleEvent, about 5.1 s of
                    // empty polling. Sent frames do not reset the count, and disconnected passes
                    // do not advance it. This pass sends nothing even if frames are waiting.
                    iIdleTimeout = 0;
                    if (IdleEvent != null)
                        IdleEvent();

                    Thread.Sleep(100);
                    continue;
                }

                if (DevFrameQueue == null || DevFrameQueue.Count == 0)
                {
                    iIdleTimeout++;
                    Thread.Sleep(100);
                    continue;
                }

                if (DevFrameQueue.Count > 0)
                {
                    DataFrame frame;
                    lock (DevFrameQueue)
                        frame = DevFrameQueue.Count > 0 ? DevFrameQueue.Dequeue() : null;
                    if (frame == null)
                    {
                        Thread.Sleep(100);
                        continue;
                    }

                    // A frame that fails all attempts is dropped, not requeued, and the loop goes
                    // on to the next frame.
                    if (!WriteData(frame.Data))
                    {
                        SetOnlineState(false);
                        Thread.Sleep(100);
                    }
                }

            }
        }
        /// <summary>
        /// Makes up to five sends, 500 ms apart, so a frame that never goes through holds the
        /// sender for about 2.5 s before false comes back.
        /// </summary>
        private static bool WriteData(byte[] data)
        {
            int iTryone = 0;
            while (iTryone < 5)
            {
                if (HIDHelper.UsbHidDataSend(data))
                    return true;

                iTryone++;
                Thread.Sleep(500);
            }

            return false;
        }
        private static void SetOnlineState(bool isOnline)
        {
            if (DeviceOnLine != null)
                DeviceOnLine(isOnline);
        }
        public static void DataReceived(byte[] data)
        {
            // While a frame is still incomplete, _buffer is shorter than its length byte implies,
            // so VerifyCheckSum returns false and nothing is dispatched for it.
            GetFullFrame(data);

            if (_buffer == null)
            {
                Thread.Sleep(100);
                return;
            }

            if (VerifyCheckSum(_buffer, _buffer.Length))
                ReceiveProcessing(_buffer);
        }
        /// <summary>
        /// Returns true once _buffer holds _len + 3 bytes. A starting report is copied from its
        /// first 0x80, 0x00 pair; each later report loses byte 0 and supplies only the bytes still
        /// missing. Example: _len 100 in a 64-byte report starting at index 0 keeps 64 of 103
        /// bytes, and the next report adds 103 - 64 = 39 bytes from its index 1.
        /// </summary>
        private static bool GetFullFrame(byte[] data)        {
            int size = 0;
            if (data == null)
                return false;

            if (_isComplete)
            {
                int iTemp = 0;
                for (; iTemp < data.Length; iTemp++)
                {
                    if (data[iTemp] == 0x80 && (iTemp + 1 < data.Length) && data[iTemp+1] == 0x00)
                    {
                        _isComplete = false;
                        break;
                    }           
                }
                // Reached when no pair was found (iTemp then equals data.Length) or when the pair
                // sits in the last four bytes. A frame start needs five bytes from 0x80 onward.
                if (iTemp >= data.Length - 4)
                {
                    _isComplete = true;
                    return false;
                }

                _len = Convert.ToUInt16(data[iTemp + 2]);
                size = _len + 3;
                // This compares against the bytes left after iTemp, so a frame starting late is
                // only marked complete when it fits in the report.
                if (size > data.Length - iTemp)
                    size = data.Length - iTemp;
                else
                    _isComplete = true;
                if (size < 1)
                    return false;
                _buffer = data.GetByteDataAsc(iTemp, size);
            }
            else
            {
                size = _len - (_buffer.Length - 3);
                // Compared with data.Length - 1 because byte 0 of a continuation report is not
                // frame data.
                if (size > data.Length - 1)
                    size = data.Length - 1;
                else
                    _isComplete = true;
                if (size < 1)
                    return false;
                byte[] tempData = data.GetByteDataAsc(1, size);

                _buffer = _buffer.UnitedBytes(tempData);
            }

            return _isComplete; 
        }
        /// <summary>
        /// The CRC from CrcHelper.GetCRC over bytes 0 to msgLen, where msgLen is byte 2, must equal
        /// the next two bytes. A shorter buffer fails the length check or throws in Array.Copy, and
        /// the catch turns either into false. With msgLen 5, 6 bytes fail the check, 7 bytes throw
        /// and 8 bytes are enough.
        /// </summary>
        private static bool VerifyCheckSum(byte[] frame, int size)
        {
            try
            {
                int msgLen = Convert.ToUInt16(frame[2]);
                if (msgLen + 1 >= frame.Length)
                    return false;
                byte[] checkData = new byte[msgLen + 1];
                Array.Copy(frame, 0, checkData, 0, checkData.Length);
                byte[] checkSum = CrcHelper.GetCRC(checkData);

                byte[] full_checkSum = new byte[2];
                Array.Copy(frame, msgLen + 1, full_checkSum, 0, 2);
                return checkSum.BytesCompare_Base64(full_checkSum);
            }
            catch
            { return false; }
        }
        /// <summary>
        /// Dispatches on byte 3 as a CMD. Replies to the four write commands raise RecAckEvents
        /// through CheckWrite, which does not read the frame. The 4-byte read replies and any other
        /// codes raise nothing.
        /// </summary>
        private static void ReceiveProcessing(byte[] frame)
        {
            switch ((CMD)frame[3])
            {
                case CMD.CP_CMD_EER_ACK:
                    if (ErrorAckEvents != null) ErrorAckEvents();
                    break;
                case CMD.CP_CMD_REG_RAND_WR:
                    CheckWrite(frame);
                    break;
                case CMD.CP_CMD_REG_RAND_WR_4B:
                    CheckWrite(frame);
                    break;
                case CMD.CP_CMD_REG_SEQU_WR:
                    CheckWrite(frame);
                    break;
                case CMD.CP_CMD_REG_SEQU_WR_4B:
                    CheckWrite(frame);
                    break;
                case CMD.CP_CMD_REG_RAND_RD:
                    ParseFrame(frame, CMD.CP_CMD_REG_RAND_RD);
                    break;
                case CMD.CP_CMD_REG_SEQU_RD:
                    ParseFrame(frame, CMD.CP_CMD_REG_SEQU_RD);
                    break;
                case CMD.CP_CMD_REG_RAND_RD_4B:
                case CMD.CP_CMD_REG_SEQU_RD_4B:
                    break;
            }
        }
        private static void CheckWrite(byte[] frame)
        {
            if (RecAckEvents != null) RecAckEvents();
        }
        private static void ParseFrame(byte[] frame, CMD cmd)
        {
            switch (cmd)
            {
                case CMD.CP_CMD_REG_RAND_RD:
                    if (HeartBeat(frame))
                    {
                        if (HeartBeatEvents != null) HeartBeatEvents(Convert.ToInt32(GetFrame(frame, 6, 2)));
                    }
                    else
                    {
                        if (UpdateEvents != null)
                            UpdateEvents(frame, false);
                    }
                    break;
                case CMD.CP_CMD_REG_SEQU_RD:
                    if (UpdateEvents != null)
                        UpdateEvents(frame, true);
                    break;
            }
        }
        private static bool HeartBeat(byte[] frame) { return IsSpecialFrame(frame, 0x1000); }
        private static bool IsSpecialFrame(byte[] frame, UInt16 addr)
        {
            // Needs at least 10 bytes: (9 - 6) / 4 is 0 and (10 - 6) / 4 is 1. Shorter frames give
            // 0 or less under truncating division.
            if ((frame.Length - 6) / 4 < 1)
                return false;
            if (addr == GetFrame(frame, 4, 2))
                return true;
            return false;
        }
        private static UInt16 GetFrame(byte[] frame, int starIndex, int len)
        {
            return frame.GetByteDataDesc(starIndex, len).ByteArrToUInt16();
        }
    }
}
