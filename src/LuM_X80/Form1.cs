/*
 * Runs as a hidden tray application that polls a USB camera through Cam074 every half second on a
 * background thread, and shows whether it is connected and in color or mono mode in the tray
 * icon's text and image. The background thread posts those tray updates to the UI thread.
 * Double-clicking the icon or pressing Ctrl+L sends a report that flips the mode. Exit clears
 * isRunning, which ends the polling loop, and it first restores color mode if mono was active.
 * isConnected and isColor are shared by the polling thread and the UI handlers.
 */
using System;
using System.Windows.Forms;
using gma.System.Windows;
using System.Threading;
using System.Drawing;

namespace LuM_X80
{
    public partial class Form1 : Form
    {
        bool isConnected;
        bool isRunning;
        /// <summary>
        /// True when the last poll or toggle left the camera in color; the toggle and exit paths
        /// read it to choose the byte to send.
        /// </summary>
        bool isColor;
        bool threadComplete;
        Cam074 cam074;
        string X90_HWID = "USB\\VID_20F1&PID_0409";
        bool hasShown;
        SynchronizationContext uiContext;
        // Each read of a resource icon makes a new icon with its own handle, so each is read once.
        Icon iconNewLuM = LuM_X90.Properties.Resources.X80_NewLuM;
        Icon iconNewLuMBW = LuM_X90.Properties.Resources.X80_NewLuM_BW;

        public Form1()
        {
            // InitializeComponent must run first so ni_LuMTrayIcon and components exist before the
            // menu is attached.
            InitializeComponent();
            // Mono's NotifyIcon leaves out the container it is given; in it, the icon is disposed with the form.
            components.Add(ni_LuMTrayIcon);
            hasShown = false;
            // Add a context menu to the icon with an exit option
            ContextMenu menu = new ContextMenu();
            menu.MenuItems.Add("Exit", OnExit);
            ni_LuMTrayIcon.ContextMenu = menu;

            // Start the Camera Thread
            cam074 = new Cam074();
            isRunning = true;
            // The hook reports key presses system-wide, so Ctrl+L works while the hidden form has
            // no focus.
            UserActivityHook keyboardHook = new UserActivityHook();
            keyboardHook.KeyDown += ControlKey;
            // The polling thread hands the tray updates and its exit to the UI thread through its context.
            uiContext = SynchronizationContext.Current;
            Thread camThread = new Thread(CheckThread);
            camThread.Start();
        }

        private void ControlKey(object sender, KeyEventArgs e)
        {
            // Control.ModifierKeys reads the Ctrl state at the moment of the L key press.
            if (((Control.ModifierKeys & Keys.Control) == Keys.Control) && (e.KeyCode== Keys.L))
            {
                ni_LuMTrayIcon_MouseDoubleClick(sender, e);
            }
        }

        private void CheckThread()
        {
            while(isRunning)
            {
                try
                {
                    threadComplete = false;
                    // Check for Connecting Device
                    int status = cam074.open(0x20F1, 0x0409);
                    // A status of 0 means the device opened; any other value is shown as no
                    // camera.
                    if (status == 0)
                    {
                        isConnected = true;

                        // Check if the Device is in Color or Mono
                        Byte[] idata = new Byte[64];
                        cam074.hidReport(0x83, ref idata, 4);
                        // A first byte of 0 is read as color, matching the 0 the toggle writes to
                        // select color and the 1 it writes for mono.
                        if (idata[0] == 0)
                        {
                            isColor = true;
                            uiContext.Post(delegate
                            {
                                ni_LuMTrayIcon.Text = "Iris X90 (Camera Connected)";
                                ni_LuMTrayIcon.Icon = iconNewLuM;
                            }, null);
                        }
                        else
                        {
                            isColor = false;
                            uiContext.Post(delegate
                            {
                                ni_LuMTrayIcon.Text = "Iris X90 LuM Mode";
                                ni_LuMTrayIcon.Icon = iconNewLuMBW;
                            }, null);
                        }
                    }
                    else
                    {
                        isConnected = false;
                        uiContext.Post(delegate
                        {
                            ni_LuMTrayIcon.Text = "LuM X90 (No Camera)";
                            ni_LuMTrayIcon.Icon = iconNewLuM;
                        }, null);
                    }
                    threadComplete = true;
                    // Sets the half-second poll interval.
                    Thread.Sleep(500);
                }
                catch
                {
                    // Any exception ends the loop, and the code after it then closes the
                    // application.
                    isRunning = false;
                    threadComplete = true;
                }
            }
            // Application.Exit is posted so it runs on the UI thread rather than the polling
            // thread.
            uiContext.Post(delegate { Application.Exit(); }, null);
        }

        /// <summary>
        /// Does nothing unless the last poll found a camera; otherwise it flips isColor and sends
        /// the matching byte.
        /// </summary>
        private void ni_LuMTrayIcon_MouseDoubleClick(object sender, EventArgs e)
        {
            // Swap the Color mode
            if (isConnected && isColor)
            {
                isColor = false;
                Byte[] odata = new Byte[64];
                odata[0] = 1;
                cam074.hidReport(0x84, ref odata, 1);
            }
            else if (isConnected && !isColor) 
            {
                isColor = true;
                Byte[] odata = new Byte[64];
                odata[0] = 0;
                cam074.hidReport(0x84, ref odata, 1);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // This is just done to hide the PC Window
            Visible = false;
            ShowInTaskbar = false;
            base.OnLoad(e);
        }

        /// <summary>
        /// Clearing isRunning makes CheckThread leave its loop; a camera in mono is switched back
        /// to color before exit.
        /// </summary>
        private void OnExit(object sender, EventArgs e)
        {
            while (isRunning)
            {
                isRunning = false;
                if (isConnected && !isColor)
                {
                    isColor = true;
                    Byte[] odata = new Byte[64];
                    odata[0] = 0;
                    cam074.hidReport(0x84, ref odata, 1);
                }
                Application.Exit();
            }
            Application.Exit();
        }
    }
}
