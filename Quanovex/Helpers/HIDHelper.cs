/*
 * Manages one shared USB HID device connection for the application. OpenUSB replaces any previous
 * device, wires its connect, disconnect and data events, and connects; incoming data goes to
 * DataProcessor.DataReceived. DisconnectUSB and ConnectUSB toggle that same instance, CloseUSB
 * unhooks and disposes it, and UsbHidDataSend needs OpenUSB to have run first. Disconnects are
 * reported to listeners through HidOnLine.
 */
using System;
using UsbHID;
using UsbHID.Messaging;
using UsbHID.Structures;
using Quanovex.Communication;
namespace Quanovex.Helpers
{
    /// <summary>
    /// 生成HID消息
    /// </summary>
    public static class HIDHelper
    {
        /// <summary>
        /// 连接委派
        /// </summary>
        /// <param name="isOnline">是否在线</param>
        public delegate void OnConnected(bool isOnline);

        /// <summary>
        /// 通用Vendor Id
        /// </summary>
        static short USB_VID = 0x1397;

        /// <summary>
        /// 通用Product Id
        /// </summary>
        static short USB_PID = 0x1220;

        /// <summary>
        /// Hid连接事件
        /// </summary>
        public static event OnConnected HidOnLine;

        /// <summary>
        /// USB Hid设备对象实例
        /// </summary>
        private static UsbHidDevice hidDevice;

        /// <summary>
        /// 枚举电脑上连接的Hid设备
        /// </summary>
        /// <returns>Hid设备集合</returns>
        public static HidInfo[] GetHidDevices()
        {
            HidInfo[] list = HidDiscovery.GetHidDevices();
            return list;

        }

        /// <summary>
        /// 连接USBHID设备
        /// </summary>
        /// <param name="vid">Vendor Id</param>
        /// <param name="pid">Product Id</param>
        /// <returns>连接是否成功</returns>
        public static bool OpenUSB(short vid, short pid)
        {
            if (hidDevice != null) //回收资源
                hidDevice.Dispose();
            // Values below 1, including negatives, fall back to the default vendor and product
            // ids.
            hidDevice = new UsbHidDevice(vid < 1 ? USB_VID : vid, pid < 1 ? USB_PID : pid); //创建实例

            //添加委派事件
            hidDevice.OnConnected += UsbHidOnConnected;
            hidDevice.OnDisConnected += UsbHidOnDisConnected;

            // Every report read from the device is handed to DataProcessor.
            hidDevice.DataReceived += DataProcessor.DataReceived;

            // The result comes from the device state after this call, so a failed connect returns
            // false.
            hidDevice.Connect(); //连接 会触发OnConnected事件

            //查看连接状态
            if (!hidDevice.IsDeviceConnected)
                return false;

            return hidDevice.IsDeviceConnected;
        }

        /// <summary>
        /// 设备是否连接
        /// </summary>
        public static bool IsConnected { get { return hidDevice == null ? false : hidDevice.IsDeviceConnected; } }

        /// <summary>
        /// 断开USBHID设备连接
        /// </summary>
        public static void DisconnectUSB()
        {
            if (hidDevice == null)
                return;
            if (!hidDevice.IsDeviceConnected)
                return;
            // The instance is kept, so ConnectUSB can reconnect later without OpenUSB.
            hidDevice.Disconnect();
        }

        /// <summary>
        /// 连接USBHID设备
        /// </summary>
        public static void ConnectUSB()
        {
            if (hidDevice == null)
                return;
            if (hidDevice.IsDeviceConnected)
                return;
            hidDevice.Connect();
        }

        /// <summary>
        /// 关闭USBHID设备连接
        /// </summary>
        public static void CloseUSB()
        {
            if (hidDevice == null)
                return;
            // When the device isn't connected it returns here, leaving the instance and its
            // handlers in place.
            if (!hidDevice.IsDeviceConnected)
                return;
            hidDevice.OnConnected -= UsbHidOnConnected;
            hidDevice.OnDisConnected -= UsbHidOnDisConnected;
            hidDevice.DataReceived -= DataProcessor.DataReceived;
            hidDevice.Dispose();
            hidDevice = null;
        }

        /// <summary>
        /// USBHID数据发送方法
        /// </summary>
        /// <param name="data">待发送的字节数组</param>
        public static bool UsbHidDataSend(byte[] data)
        {
            // The first byte is the feature type and the rest are parameters: {0x05, 0xAA, 0xBB}
            // gives type 0x05 and {0xAA, 0xBB}.
            byte typeFeature = data[0];
            byte[] param = new byte[data.Length - 1];
            Array.Copy(data, 1, param, 0, data.Length - 1);
            CommandMessage mes = new CommandMessage(typeFeature, param);
            return hidDevice.SendMessage(mes);
        }

        /// <summary>
        /// Hid断开事件处理
        /// </summary>
        static void UsbHidOnDisConnected()
        {
            // HidOnLine is raised only here, always with false; the connect handler raises
            // nothing.
            if (HidOnLine != null)
                HidOnLine(false);
        }

        /// <summary>
        /// Hid连接事件处理
        /// </summary>
        static void UsbHidOnConnected()
        {
        }
    }
}
