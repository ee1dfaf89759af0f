/*
 * The constructor registers a handler for the LIS config message type and then asks the server for
 * the config table. When the reply arrives, the handler logs it and copies the rack, plant,
 * equipment, broker and CPU fields, each APC's ID, name and loss counter, the pot direction and
 * the PCB version into the shared ConfigContext singleton. The handler is registered before the
 * request is sent, so it is in place by the time a reply comes back. If the send fails, the
 * constructor shows a message box, logs the failure and reports error CAM:001 with the current
 * thread ID.
 */
using System;
using System.Collections.Generic;
using SelviVex.HMI.SignalMonitor;
using System.Net.Sockets;
using System.Threading;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using KernelMessageAPI;
using SelviVex.LogPackage;
using SelviVex.Model;
using System.Windows.Forms;

namespace SelviVex.HMI.SignalMonitor
{
    public class SignalMonitorAdapter
    {
        private DigitArcClient m_client;
        private MessageToServerSender m_messageToServerSender;
        /// <summary>
        /// Holds the reply handler, so the delegate passed to setHandler stays referenced for as
        /// long as the adapter exists.
        /// </summary>
        private MessageContext m_requestLisConfigInfoDel;

        public SignalMonitorAdapter(DigitArcClient i_client)
        {
            Log.write(String.Format("{0} Adapter setting up.", Environment.TickCount));
            this.m_client = i_client;
            m_messageToServerSender = MessageToServerSender.GetInstance();        

            // The response is cast straight to LIS_CONFIG_INFO_T, so a payload of any other type
            // throws InvalidCastException here.
            m_requestLisConfigInfoDel = delegate(object sender, object l_response)
            {
                LIS_CONFIG_INFO_T l_lisInfo = (LIS_CONFIG_INFO_T)l_response;

                Log.write(String.Format("{0}.SignalMonitorAdapter.requestLisConfigInfoDel numApc: {1}", Environment.TickCount, l_lisInfo.numApc));                

                ConfigContext l_configContext = ConfigContext.Instance;              
                
                Log.write("------------[LIS_CONFIG_INFO_T]--------------");
                Log.write(String.Format("numApc: {0}", l_lisInfo.numApc));
                Log.write(String.Format("RACK_ID: {0},  MMCC_TYPE {4}  PLANT_ID: {1} EQUIPMENT_TYPE: {2} BROKER_URL: {3}", l_lisInfo.RACK_ID, l_lisInfo.PLANT_ID, l_lisInfo.EQUIPMENT_TYPE, l_lisInfo.BROKER_URL, l_lisInfo.MMCC_TYPE));
                // Both loops run numApc times and index apcs, so apcs must hold at least numApc
                // entries.
                for (int i = 0; i < l_lisInfo.numApc; i++)
                {
                    Log.write(String.Format("APC_ID: {0} APC_NAME: {1}", l_lisInfo.apcs[i].APC_ID, l_lisInfo.apcs[i].APC_NAME));
                }   
                Log.write("-------------[END]-------------");

            
                l_configContext.CONFIG_TABLE.RACK_ID = l_lisInfo.RACK_ID;
                l_configContext.CONFIG_TABLE.PLANT_ID = l_lisInfo.PLANT_ID;
                l_configContext.CONFIG_TABLE.EQUIPMENT_TYPE = l_lisInfo.EQUIPMENT_TYPE;
                l_configContext.CONFIG_TABLE.BROKER_URL = l_lisInfo.BROKER_URL;
                l_configContext.CONFIG_TABLE.MMCC_TYPE = l_lisInfo.MMCC_TYPE; //CPU Modification
                l_configContext.APCQuantity = (int)l_lisInfo.numApc;
                // Each reply replaces the whole APC table, which drops entries from any earlier
                // reply.
                l_configContext.APCConfigTable = new  APC_CONFIG_TABLE_T[l_lisInfo.numApc];

                // Counters are added in the same order as the table entries, so counter i belongs
                // to APCConfigTable[i]; with numApc 2 both hold two items.
                System.Collections.Generic.IList<Int32> l_maxlossCounter_list = new System.Collections.Generic.List<Int32>();

                for (int i = 0; i < l_lisInfo.numApc; i++)
                {
                    l_configContext.APCConfigTable[i].APC_ID = l_lisInfo.apcs[i].APC_ID;
                    l_configContext.APCConfigTable[i].APC_NAME = l_lisInfo.apcs[i].APC_NAME;
                    l_maxlossCounter_list.Add((Int32)l_lisInfo.apcs[i].MaxLossCounter);
                }

                l_configContext.MaxLossCounter = l_maxlossCounter_list;
                l_configContext.PotDirection = (int)l_lisInfo.POTDirection; // SMS-12553
                l_configContext.PCBVersion = (int)l_lisInfo.PCB_VERSION; // SMS-12573

                wakeUp();
            };

            m_messageToServerSender.setHandler(m_requestLisConfigInfoDel, KernelMessageManager.MSGTYPE_LISCONFIG);

            Log.write(String.Format("{0}.SignalMonitorAdapter.setup requesting lisConfigInfo", Environment.TickCount));
            // A false return is the only failure path, and then ConfigContext is left unchanged.
            if (!m_messageToServerSender.sendDigitArcAppMessageToServer(MSGCODE.MSGCODE_GET_CONFIG_TABLE, LIS_CONFIG_INFO_T.CS_Size))
            {
                MessageBox.Show("Communication Link Broken : Config Table Retrieval Failed");
                Log.write("Communication Link Broken : Config Table Retrieval Failed");
                ErrorHandler.processError("CAM:001", System.Threading.Thread.CurrentThread.ManagedThreadId.ToString(),
                                                   "SignalMonitor : Communication Link Broken : Config Table Retrieval Failed");
            }

        }

        /// <summary>
        /// Runs after ConfigContext is filled and currently only writes a log line.
        /// </summary>
        private void wakeUp()
        {
            Log.write(String.Format("{0}.SignalMonitorAdapter.wakeup doing nothing", Environment.TickCount));
        }
    }
}
