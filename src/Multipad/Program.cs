using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting;

namespace Multipad
{
    /// <summary>
    /// Runs the editor as a single instance; a later launch forwards its arguments to the first one
    /// over loopback TCP remoting and exits.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new App(args);
        }

            /// <summary>
            /// Класс приложения
            /// </summary>
            class App
            {
                private static Multipad mainform;
                private static int PORT_NUMBER = 1392;
                // Mono's tcp channel can't be secured, so security is asked for on .NET Framework alone.
                private static bool SECURE = Type.GetType("Mono.Runtime") == null;
                private Mutex mutex;

                public App(string[] args) 
                {
                    // Check mutex
                    bool created;
                    // The named mutex is held for the process lifetime through this field; created
                    // is true only for the first process, which becomes the server.
                    mutex = new Mutex(false, "multipad", out created);
                    if (created)
                    {
                        // Create the channel to listen on
                        IDictionary channelProperties = new Hashtable();
                        channelProperties["port"] = PORT_NUMBER;
                        // Binding to loopback keeps the remoting port reachable only from this
                        // machine.
                        channelProperties["bindTo"] = IPAddress.Loopback.ToString();
                        ChannelServices.RegisterChannel(new TcpChannel(channelProperties, null, null), SECURE);
                        
                        // Register this service type
                        RemotingConfiguration.RegisterWellKnownServiceType(
                                               typeof(App.RemoteServer),
                                               typeof(App.RemoteServer).GUID.ToString(),
                                               WellKnownObjectMode.Singleton);

                        mainform = new Multipad(args);
                        // Blocks until the main window closes, so the mutex and channel stay alive
                        // while the editor is open.
                        Application.Run(mainform);
                    }
                    else
                    {
                        // Channel for client
                        ChannelServices.RegisterChannel(new TcpChannel(), SECURE);

                        // The URL must match the server's port and GUID URI exactly, or the call
                        // fails to connect.
                        String service = "tcp://" + IPAddress.Loopback.ToString() + ":" +
                            PORT_NUMBER + "/" + typeof(App.RemoteServer).GUID.ToString();
                        App.RemoteServer instance = (RemoteServer)Activator.GetObject(typeof(App.RemoteServer),
                                                                                service);
                        instance.ActivateInstance(Environment.GetCommandLineArgs());
                    }
                }

                private class RemoteServer : MarshalByRefObject
                {
                    public void ActivateInstance(string[] args)
                    {
                        // GetCommandLineArgs puts the executable path first; nulling it leaves
                        // only the user's arguments.
                        args[0] = null; // First was current assembly
                        // A launch right after the first one can come before the main form is made
                        // and shown, so the call waits for its window.
                        while (mainform == null || !mainform.IsHandleCreated)
                            Thread.Sleep(100);
                        // Remoting calls arrive on a worker thread, so the form update is
                        // marshalled onto the UI thread.
                        mainform.Invoke(new Multipad.InstanceDelegate(mainform.processParameters), mainform, args);
                    }
                }
            }
        }

    }
