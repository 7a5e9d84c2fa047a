/*
 * Builds fixed-length command frames for a grid of display boards, writes them to serial ports,
 * and passes reply frames from the port to a registered handler. A command id is looked up in a
 * table of seven-byte payloads. GetCommonCmdCodes then wraps the payload in a header, an address
 * and a trailing checksum; the address is one board number in SingleBoardId mode, or a start and
 * end row and column in the other mode. The SendCmd overloads expand a selection, a scene or a
 * factory mode into one or more frames and pause between them. Each frame goes to SendCmdToPort,
 * which opens the cached SerialPort for the current port name on demand. CurCmdType is shared
 * state: it decides the frame length, the addressing, whether a range goes out cell by cell, and
 * the reply length the DataReceived handler expects.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;


namespace MultiPanleManager
{   
    /// <summary>
    /// 通过串口发送指令
    /// </summary>
    public class PortCmdSender:ICmdSender
    {
        /// <summary>
        /// Maps each command id to its seven-byte payload; GetCommonCmdCodes copies the entry into
        /// a frame, so a key missing here makes that lookup throw KeyNotFoundException.
        /// </summary>
        private Dictionary<EnumCmdList, byte[]> m_codeS47ADic;
        /// <summary>
        /// Cache of SerialPort objects keyed by port name, filled by GetPortByName so each name
        /// keeps one object with its DataReceived handler attached; closing a port through
        /// OpenAndClosePort removes its entry.
        /// </summary>
        private Dictionary<string,SerialPort> m_portDic;
        /// <summary>
        /// Receiver for reply frames; it is read on the serial event thread at each DataReceived,
        /// so replacing it takes effect from the next reply.
        /// </summary>
        private IDataHandler m_handler;
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="paneInfo">面板信息接口</param>
        public PortCmdSender(IPanelInfo paneInfo)
        {
            // Stored before the other steps; frames built later read the wall's row and column
            // counts and the current selection through it.
            m_panelInfo = paneInfo;
            // InitCmdCode must run before InitComPort because it also creates m_portDic, which
            // GetPortByName reads when InitComPort sets up the first port.
            InitCmdCode();
            InitComPort();
        }
        /// <summary>
        /// 初始化串口
        /// </summary>
        private void InitComPort()
        {
            try
            {
                string[] portNames = SerialPort.GetPortNames();
                // With no ports present m_curPortName stays empty, and SendCmd later asks the user
                // to choose one.
                if (portNames.Length == 0)
                    return;
                // The first reported name becomes current and its SerialPort is created and
                // cached, but not opened.
                m_curPortName = portNames[0];
                GetPortByName(m_curPortName);
            }
            catch (Exception ex)
            {
                // A failure while listing or creating the port is only written to the console;
                // construction still completes.
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// S47A的毫码列表字典
        /// </summary>
        private void InitCmdCode()
        {
            // Every entry below is seven bytes long, which exactly fills the slots between address
            // and checksum: 12 = 4 + 7 + 1 for a single-board frame and 15 = 7 + 7 + 1 for a
            // composed one. Add throws on a repeated key, so each command id may appear only once.
            m_codeS47ADic = new Dictionary<EnumCmdList, byte[]>();
            // The port cache is created here rather than in InitComPort, so it exists before the
            // constructor's port lookup.
            m_portDic = new Dictionary<string, SerialPort>();
            m_codeS47ADic.Add(EnumCmdList.GetTemp, new byte[] { 0x21, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55});
            m_codeS47ADic.Add(EnumCmdList.ScreenOff, new byte[] { 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x00 , 0x55});
            m_codeS47ADic.Add(EnumCmdList.ScreenOn, new byte[] { 0xFF, 0xAC, 0xFE, 0xFD, 0x07, 0x01, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.HDLogoPicOn, new byte[] { 0x0F, 0x04, 0x55, 0x55, 0x55, 0x55, 0x55});
            m_codeS47ADic.Add(EnumCmdList.HDLogoPicOff, new byte[] { 0x0F, 0x03, 0x55, 0x55, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.WelcomePicOn, new byte[] { 0x0F, 0x01, 0x55, 0x55, 0x55, 0x55, 0x55 }); 
            m_codeS47ADic.Add(EnumCmdList.WelcomePicOff, new byte[] { 0x0F, 0x00, 0x55, 0x55, 0x55, 0x55, 0x55 }); 

            m_codeS47ADic.Add(EnumCmdList.AutoLocation, new byte[] { 0x01, 0x55, 0x55, 0x55, 0x55, 0x55, 0x55});
            
            m_codeS47ADic.Add(EnumCmdList.LightRedAdd, new byte[] { 0x0D, 0x00, 0x01, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LightRedCut, new byte[] { 0x0D, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LightGreenAdd, new byte[] { 0x0D, 0x01, 0x01, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LightGreenCut, new byte[] { 0x0D, 0x01, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LightBlueAdd, new byte[] { 0x0D, 0x02, 0x01, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LightBlueCut, new byte[] { 0x0D, 0x02, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.ResetLightDark, new byte[] { 0x0D, 0x02, 0x00, 0x02, 0x55, 0x55, 0x55 });


            m_codeS47ADic.Add(EnumCmdList.DarkRedAdd,   new byte[] { 0x0D, 0x00, 0x01, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.DarkRedCut, new byte[] { 0x0D, 0x00, 0x00, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.DarkGreenAdd, new byte[] { 0x0D, 0x01, 0x01, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.DarkGreenCut, new byte[] { 0x0D, 0x01, 0x00, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.DarkBlueAdd, new byte[] { 0x0D, 0x02, 0x01, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.DarkBlueCut, new byte[] { 0x0D, 0x02, 0x00, 0x01, 0x55, 0x55, 0x55 });
            
            m_codeS47ADic.Add(EnumCmdList.ChromaBrightAdd, new byte[] { 0x03, 0x00, 0x01 ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.ChromaBrightCut, new byte[] { 0x03, 0x00, 0x00 ,0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.ChromaContrastAdd, new byte[] { 0x04, 0x00, 0x01 ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.ChromaContrastCut, new byte[] { 0x04, 0x00, 0x00 ,0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.ChromaSatAdd, new byte[] { 0x05, 0x00, 0x01 ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.ChromaSatCut, new byte[] { 0x05, 0x00, 0x00 ,0x55, 0x55, 0x55 ,0x55});

      
            m_codeS47ADic.Add(EnumCmdList.ResetChroma, new byte[] { 0x06, 0x00, 0x55, 0x55, 0x55, 0x55, 0x55 });
            // This Split payload is a template: its size bytes are overwritten with the
            // selection's width and height whenever a Split frame is built, in GetCommonCmdCodes,
            // SendRangeCmd or SendCmd.
            m_codeS47ADic.Add(EnumCmdList.Split, new byte[] { 0x0A ,0x02, 0x02, 0x55, 0x55, 0x55 ,0x55});    
            m_codeS47ADic.Add(EnumCmdList.Disintegrate, new byte[] { 0x0A ,0x01 ,0x01 ,0x01, 0x55, 0x55, 0x55});   

            m_codeS47ADic.Add(EnumCmdList.PowerOn, new byte[] { 0x15, 0xAA, 0xAA, 0x55, 0x55, 0x55, 0x55 });    
            m_codeS47ADic.Add(EnumCmdList.PowerOff, new byte[] { 0x15, 0xBB, 0xBB, 0x55, 0x55, 0x55, 0x55});   
            

            m_codeS47ADic.Add(EnumCmdList.MouseDownMenu, new byte[] { 0x17, 0x00, 0x00, 0x00 ,0x55,0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownDirUp, new byte[] { 0x17, 0x00, 0x00, 0x01 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownDirDown, new byte[] { 0x17, 0x00, 0x00, 0x02 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownDirLeft, new byte[] { 0x17, 0x00, 0x00, 0x03 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownDirRight, new byte[] { 0x17, 0x00, 0x00, 0x04 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownOK, new byte[] { 0x17, 0x00, 0x00, 0x05 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseDownReturn, new byte[] { 0x17, 0x00, 0x00, 0x06 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MosueDownSingalSrc, new byte[] { 0x17, 0x00, 0x00, 0x07 ,0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.MouseUpMenu, new byte[] { 0x17, 0x01, 0x00, 0x00 ,0x55,0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpDirUp, new byte[] { 0x17, 0x01, 0x00, 0x01 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpDirDown, new byte[] { 0x17, 0x01, 0x00, 0x02 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpDirLeft, new byte[] { 0x17, 0x01, 0x00, 0x03 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpDirRight, new byte[] { 0x17, 0x01, 0x00, 0x04 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpOK, new byte[] { 0x17, 0x01, 0x00, 0x05 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MouseUpReturn, new byte[] { 0x17, 0x01, 0x00, 0x06 ,0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.MosueUpSingalSrc, new byte[] { 0x17, 0x01, 0x00, 0x07 ,0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.BlueBackGroundOn, new byte[] { 0x0F, 0x07, 0x01 ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.BlueBackGroundOff, new byte[] { 0x0F, 0x07, 0x00 ,0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.StatitcPicOn, new byte[] { 0x0F, 0x08, 0x01  ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.StaticPicOff, new byte[] { 0x0F, 0x08, 0x00  ,0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.InfoModeAuto, new byte[] { 0x0F, 0x09, 0x01  ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.InfoModeManual, new byte[] { 0x0F, 0x09, 0x00  ,0x55, 0x55, 0x55 ,0x55});


            m_codeS47ADic.Add(EnumCmdList.PicModeNatural, new byte[] { 0x0F, 0x06, 0x00  ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.PicModeMotion, new byte[] { 0x0F, 0x06, 0x02  ,0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.PicModeMonitor, new byte[] { 0x0F, 0x06, 0x01  ,0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.ResetToFactoryState, new byte[] { 0x10, 0x00, 0x55, 0x55, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.InfoMenuOn, new byte[] { 0x0F, 0x02, 0x01 ,0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.InfoMenuOff, new byte[] { 0x0F, 0x02, 0x00 ,0x55, 0x55, 0x55 ,0x55 });

            m_codeS47ADic.Add(EnumCmdList.BoardIdAssign, new byte[] { 0x19, 0x00, 0x00 ,0x55, 0x55, 0x55 ,0x55 });

            m_codeS47ADic.Add(EnumCmdList.ShieldEdgeOn, new byte[] { 0x23 ,0x01  ,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.ShieldEdgeOff, new byte[] { 0x23 ,0x00  ,0x55, 0x55, 0x55, 0x55 ,0x55 });


            m_codeS47ADic.Add(EnumCmdList.OpenFan, new byte[] { 0x22 ,0x01  ,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.CloseFan, new byte[] {0x22 ,0x02  ,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.AutoFan, new byte[] { 0x22 ,0x00  ,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.SetTemperature, new byte[] { 0x22 ,0x03  ,0x55, 0x55, 0x55, 0x55 ,0x55 });

            m_codeS47ADic.Add(EnumCmdList.MainChannel, new byte[] { 0x08 ,0x00 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.MainVideo, new byte[] { 0x08 ,0x01  ,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.VGA, new byte[] { 0x08 ,0x02 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.AV1, new byte[] { 0x08 ,0x03 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.AV2, new byte[] { 0x08 ,0x0B,0x55, 0x55, 0x55, 0x55 ,0x55 });
            m_codeS47ADic.Add(EnumCmdList.TTL, new byte[] { 0x08 ,0x04  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.YPbPr, new byte[] { 0x08 ,0x05  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.DVI, new byte[] { 0x08 ,0x06  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SDI, new byte[] { 0x08 ,0x07  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.HDMI, new byte[] { 0x08 ,0x08  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SDI2, new byte[] { 0x08 ,0x09  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SVideo, new byte[] { 0x08 ,0x10  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.Video2, new byte[] { 0x08 ,0x11  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.Video3, new byte[] { 0x08 ,0x12  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.Video4, new byte[] { 0x08 ,0x13 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.YUV2, new byte[] { 0x08 ,0x14 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.YUV3, new byte[] { 0x08 ,0x15 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.YUV4, new byte[] { 0x08 ,0x16 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.DVI3, new byte[] { 0x08 ,0x17 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.DVI4, new byte[] { 0x08 ,0x18 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SDI3, new byte[] { 0x08 ,0x19  ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SDI4, new byte[] { 0x08 ,0x20 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.VGA2, new byte[] { 0x08 ,0x21 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.VGA3, new byte[] { 0x08 ,0x22 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.VGA4, new byte[] { 0x08 ,0x23 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SVideo2, new byte[] { 0x08 ,0x24 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SVideo3, new byte[] { 0x08 ,0x25 ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.SVideo4, new byte[] { 0x08 ,0x26 ,0x55, 0x55, 0x55, 0x55 ,0x55});

            m_codeS47ADic.Add(EnumCmdList.HDMI2, new byte[] { 0x08 ,0x0C ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.HDMI3, new byte[] { 0x08 ,0x0D ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.ATV, new byte[] { 0x08 ,0x0E ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.USB1, new byte[] { 0x08 ,0x0F ,0x55, 0x55, 0x55, 0x55 ,0x55});
            m_codeS47ADic.Add(EnumCmdList.USB2, new byte[] { 0x08 ,0x10 ,0x55, 0x55, 0x55, 0x55 ,0x55});

            // The factory-mode sequences in SendCmd are built from these keys; Factory_Base and
            // Factory_Menu carry the same payloads as MouseDownMenu and MouseUpMenu.
            m_codeS47ADic.Add(EnumCmdList.Factory_Base, new byte[] { 0x17, 0x00, 0x00, 0x00 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Factory_Menu, new byte[] { 0x17, 0x01, 0x00, 0x00 , 0x55, 0x55, 0x55});
            m_codeS47ADic.Add(EnumCmdList.Factory_One, new byte[] { 0x2C, 0x00, 0x00, 0x01 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Factory_Three, new byte[] { 0x2C, 0x00, 0x00, 0x03 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Factory_Five, new byte[] { 0x2C, 0x00, 0x00, 0x05 ,0x55, 0x55, 0x55  });
            m_codeS47ADic.Add(EnumCmdList.Factory_Eight, new byte[] { 0x2C, 0x00, 0x00, 0x08 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Factory_New019_Model1, new byte[] { 0x2D, 0x00, 0x00, 0x08 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Factory_New019_Model2, new byte[] { 0x2E, 0x00, 0x00, 0x08 , 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.NON_ATOMIZATION_ON, new byte[] { 0x2D, 0x77, 0x00, 0x00 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.NON_ATOMIZATION_OFF, new byte[] { 0x2D, 0x88, 0x00, 0x00, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.HALF_SCEEN_ON, new byte[] { 0x2D, 0x78, 0x00, 0x00 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.HALF_SCEEN_OFF, new byte[] { 0x2D, 0x79, 0x00, 0x00 , 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.BYPASS_ON, new byte[] { 0x2D, 0xAA, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.BYPASS_OFF, new byte[] { 0x2D, 0xAB, 0x00, 0x00 , 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.LOW_LIGHT_ON, new byte[] { 0x2D, 0xBB, 0x00, 0x00 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.LOW_LIGHT_OFF, new byte[] { 0x2D, 0xBC, 0x00, 0x00 , 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.HANDLE_SKY_WHITE_ON, new byte[] { 0x2D, 0xCC, 0x00, 0x00 , 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.HANDLE_SKY_WHITE_OFF, new byte[] { 0x2D, 0xCD, 0x00, 0x00 ,  0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.A标准, new byte[] { 0x06, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.A柔和, new byte[] { 0x06, 0x01, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.A动态, new byte[] { 0x06, 0x02, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.A用户, new byte[] { 0x06, 0x03, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.A复位, new byte[] { 0x06, 0x04, 0x00, 0x00, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.B标准, new byte[] { 0x0D, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.B暖色, new byte[] { 0x0D, 0x01, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.B冷色, new byte[] { 0x0D, 0x02, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.B用户, new byte[] { 0x0D, 0x03, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.B复位, new byte[] { 0x0D, 0x04, 0x00, 0x00, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.C屏幕自动调整, new byte[] { 0x01, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.D工厂复位, new byte[] { 0x10, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.E信息模式, new byte[] { 0x2F, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.F菜单, new byte[] { 0x17, 0x00, 0x00,0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.F又键, new byte[] { 0x17, 0x00, 0x00, 0x04, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.FOK键, new byte[] { 0x17, 0x00, 0x00, 0x05, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.G菜单, new byte[] { 0x17, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.G又键, new byte[] { 0x17, 0x00, 0x00, 0x04, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.G下键, new byte[] { 0x17, 0x00, 0x00, 0x02, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.Gok键, new byte[] { 0x17, 0x00, 0x00, 0x05, 0x55, 0x55, 0x55 });

            m_codeS47ADic.Add(EnumCmdList.H菜单, new byte[] { 0x17, 0x00, 0x00, 0x00, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.H左键, new byte[] { 0x17, 0x00, 0x00, 0x03, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.H右键, new byte[] { 0x17, 0x00, 0x00, 0x04, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.H下键, new byte[] { 0x17, 0x00, 0x00, 0x02, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.H上键, new byte[] { 0x17, 0x00, 0x00, 0x01, 0x55, 0x55, 0x55 });
            m_codeS47ADic.Add(EnumCmdList.H退出键, new byte[] { 0x17, 0x00, 0x00, 0x06, 0x55, 0x55, 0x55 });
        }
        /// <summary>
        /// Addressing mode shared by frame building, sending and reply parsing. ComposeBoardId
        /// gives 15-byte frames with a row/column range and expects 14-byte replies; SingleBoardId
        /// gives 12-byte frames with one board number and expects 12-byte replies. Changing it
        /// while a reply is pending changes the length the receive handler expects.
        /// </summary>
        private CmdType m_curCmdType = CmdType.ComposeBoardId;

        public CmdType CurCmdType
        {
            get { return m_curCmdType; }
            set { m_curCmdType = value; }
        }
        private CmdModel m_curModel = CmdModel.Old009;

        public CmdModel CurModel
        {
            get { return m_curModel; }
            set { m_curModel = value; }
        }

        /// <summary>
        /// 把十六进制字符串补足4位后转为2个字节
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] transStrTo2Bytes(string str)
        {
            // Left-pads with zeros to four hex digits, then parses two digits per byte, high byte
            // first: "1A" becomes "001A" and yields {0x00, 0x1A}, and an empty string gives {0,
            // 0}. A string longer than four characters is not padded and only its first four
            // digits are used; a non-hex digit makes Convert.ToByte throw FormatException.
            string zeros = "";
            for (int i = 0; i < 4 - str.Length; i++)
                zeros += "0";
            str = str.Insert(0, zeros);
            byte[] bytes = new byte[2];
            bytes[0] = Convert.ToByte(str.Substring(0, 2), 16);
            bytes[1] = Convert.ToByte(str.Substring(2, 2), 16);
            return bytes;
        }
        /// <summary>
        /// 十进制字符串转为十六进制字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string trans10To16(string str)
        {
            // Null or empty maps to "0". Otherwise the text is parsed as a decimal int and written
            // in upper-case hex without padding, e.g. "255" gives "FF", which transStrTo2Bytes can
            // then pad and split. Non-numeric text throws FormatException, and a negative number
            // comes out in two's complement, e.g. "-1" gives "FFFFFFFF".
            if (string.IsNullOrEmpty(str))
                return "0";
            return int.Parse(str).ToString("X");
        }
        
       /// <summary>
       /// 获取到指令码
       /// </summary>
       /// <param name="cmdId">指令ID</param>
       /// <param name="row">如果为拆分时，ID</param>
       /// <param name="col"></param>
       /// <param name="isSelectedAll">是否左右屏，是的话调用ID 255</param>
       /// <returns></returns>
        private byte[] GetCmdCode(EnumCmdList cmdId, int row, int col, bool isSelectedAll)
        {
                    
            return GetS47ACmdCode(cmdId, row, col, isSelectedAll);
           
        }
        public static byte[] GetCommonCmdCodes(CmdType cmdType)
        {
            // Returns a zero-filled frame holding only the three header bytes, and callers fill in
            // the rest. SingleBoardId frames are 12 bytes, with one address byte at index 3 and
            // the payload from index 4. Other modes give 15 bytes, with four address bytes at
            // indexes 3–6 and the payload from index 7. The last byte is always left for the
            // checksum.
            int length =  cmdType == CmdType.SingleBoardId? 12:15;
            byte[] headDatas = new byte[length];
            headDatas[0] = 0xAA;
            headDatas[1] = 0xBB;
            headDatas[2] = 0x02;
            return headDatas;
        }
        /// <summary>
        /// 获取区段时的指令码
        /// </summary>
        /// <param name="cmdId"></param>
        /// <param name="startRow"></param>
        /// <param name="startCol"></param>
        /// <param name="endRow"></param>
        /// <param name="endCol"></param>
        /// <returns></returns>
        public byte[] GetCommonCmdCodes(EnumCmdList cmdId, int startRow , int startCol ,int endRow ,int endCol)
        {
            // The range counts as the whole wall when it starts at the origin and reaches at least
            // the last row and column, so callers may pass oversized ends such as 255 or 15 to get
            // a broadcast: on a 4×6 wall, (0,0)–(255,255) qualifies while (0,0)–(2,5) does not.
            bool isSelectedAll = startRow==0 && startCol==0 && endRow >= m_panelInfo.GetRowCount()-1 && endCol >= m_panelInfo.GetColCount()-1;
            byte[] headDatas = GetCommonCmdCodes(m_curCmdType);            

            if (m_curCmdType == CmdType.SingleBoardId)
            {
                // The payload starts right after the single address byte; the Split bytes at
                // indexes 5–7 are filled later by SendRangeCmd or SendCmd, not here.
                m_codeS47ADic[cmdId].CopyTo(headDatas, 4);
                // A whole-wall selection is addressed as board 0 instead of a board number.
                if (isSelectedAll)
                    headDatas[3] = 0;
                else
                {
                    // Board numbers are 1-based and row-major over SysConfigManager.Col columns:
                    // with Col = 4, row 1 column 2 gives 1*4 + 2 + 1 = 7. The cast keeps only the
                    // low byte, so numbers above 255 wrap around.
                    headDatas[3] = (byte)(startRow * SysConfigManager.Col + startCol + 1); 
                }
            }
            else
            {
                // Composed frames carry the payload after the four-byte range.
                m_codeS47ADic[cmdId].CopyTo(headDatas, 7);
                if (isSelectedAll)
                {
                    // The whole wall is written as start 0,0 and end 0xFF,0xFF rather than as the
                    // wall's actual bounds.
                    headDatas[3] = 0;
                    headDatas[4] = 0;
                    headDatas[5] = 0xFF;
                    headDatas[6] = 0xFF;
                }
                else
                {
                    // Each coordinate is cast to a byte, so values above 255 keep only their low
                    // eight bits.
                    headDatas[3] = (byte)startRow;
                    headDatas[4] = (byte)startCol;
                    headDatas[5] = (byte)endRow;
                    headDatas[6] = (byte)endCol;
                }
            }
            // In composed mode a Split frame gets the range's column count at index 8 and its row
            // count at index 9, replacing the template bytes: rows 1–2 and columns 0–2 give 3 and
            // 2. This runs before the checksum is taken, so the checksum covers these bytes.
            if (cmdId == EnumCmdList.Split && m_curCmdType == CmdType.ComposeBoardId)
            {
                headDatas[8] = (byte)(endCol - startCol + 1);
                headDatas[9] = (byte)(endRow - startRow + 1);
            }
            // The checksum is computed last, once every other byte is final.
            headDatas[headDatas.Length - 1] = GetCheckCode(headDatas);
            return headDatas;
        }
       /// <summary>
       /// 获取校验码，从2加到倒数第二位
       /// </summary>
       /// <param name="codes"></param>
       /// <returns></returns>
        public static byte GetCheckCode(byte[] codes)
        {
            // Sums from index 2 (after the two fixed header bytes) up to but not including the
            // last byte, which is the checksum slot, and keeps the low eight bits: bytes adding up
            // to 500 (0x1F4) give 0xF4. Arrays of three bytes or fewer give 0.
            int sum = 0;                        
            for (int i = 2; i < codes.Length - 1; i++)
            {
                sum += codes[i];
            }
            return (byte)(sum%0x100);
        }

        private byte[] GetS47ACmdIdPirvateCode(EnumCmdList cmdId,int row,int col)
        {
            if (cmdId == EnumCmdList.Split)
            {
                byte[] splitCodes = new byte[7];
                splitCodes[0] = 0x0A;
                Range selectRange = m_panelInfo.GetSelectedRange();
                splitCodes[1] =(byte)selectRange.GetWidth();
                splitCodes[2] = (byte)selectRange.GetHeight();                
                splitCodes[3] = (byte)( (row - selectRange.rowFrom) * selectRange.GetWidth()  + (col - selectRange.colFrom) +1);
                splitCodes[4] = 0x55;
                splitCodes[5] = 0x55;
                splitCodes[6] = 0x55;
                return splitCodes;
            }            
            return m_codeS47ADic[cmdId];        
        }

        private byte[] GetS47ACmdCode(EnumCmdList cmdId, int row, int col,bool isSelectedAll)
        {
            if(isSelectedAll)
                return GetCommonCmdCodes(cmdId, 0, 0,255,255);
            else
                return GetCommonCmdCodes(cmdId, row, col, row, col);            
        }
        /// <summary>
        /// Reverses the board numbering in GetCommonCmdCodes but returns a 1-based row and column:
        /// with SysConfigManager.Col = 4, id 7 becomes 6, giving row 6/4 + 1 = 2 and column 6%4 + 1
        /// = 3. Id 0 becomes -1, which yields row 1 and column 0.
        /// </summary>
        public static Cell ParseBoardIdToCell(int id)
        {
            id--;
            Cell cell = new Cell();
            cell.row = id / SysConfigManager.Col + 1;
            cell.col = id % SysConfigManager.Col + 1;
            return cell;
        }
        
        /// <summary>
        /// 由于组装配置时，呈现为单个单个的指令码，所以这里把区段转化为小张小张的ID列表来
        /// </summary>
        /// <param name="cmdId"></param>
        /// <param name="range"></param>
        private bool SendRangeCmd(EnumCmdList cmdId, Range range)
        {
            // Single-board mode sends one 12-byte frame per cell, row by row and left to right
            // within a row; other modes send one frame naming the whole range.
            byte selectedWidth, selectedHeight;
            if (m_curCmdType == CmdType.SingleBoardId)
            {
                // Width and height are cast to bytes once and reused for every cell's Split frame.
                selectedWidth=(byte)range.GetWidth();
                selectedHeight=(byte)range.GetHeight();
                for (int row = range.rowFrom; row <= range.rowTo; row++)
                {
                    for (int col = range.colFrom; col <= range.colTo; col++)
                    {
                        //自身板卡，此时为一个一个发，而UI引擎，则为整块发就可
                        byte[] cmdDatas = GetCommonCmdCodes(cmdId, row, col, row, col);
                        // In a Split frame, payload bytes 1–3 (frame indexes 5–7) become the range
                        // width, the range height and this cell's 1-based row-major position in
                        // the range. For rows 2–3 and columns 1–3 (width 3), the cell at row 3,
                        // column 2 gets (3-2)*3 + (2-1) + 1 = 5. These bytes change after
                        // GetCommonCmdCodes has set the checksum, so it is recomputed.
                        if (cmdId == EnumCmdList.Split)
                        {
                            cmdDatas[5] = selectedWidth;
                            cmdDatas[6] = selectedHeight;
                            cmdDatas[7] = (byte)((row - range.rowFrom) * selectedWidth + (col - range.colFrom) + 1);//id列表
                            cmdDatas[cmdDatas.Length - 1] = GetCheckCode(cmdDatas);
                        }
                        // Sending stops at the first frame the port fails to write.
                        if (!SendCmdDirectly(cmdDatas))
                            return false;
                        // A 100 ms pause follows every frame, so a range of n cells takes at least
                        // n × 100 ms.
                        System.Threading.Thread.Sleep(100);
                        
                    }
                   
                }

            }
            else
            {               
                // This frame becomes a broadcast when the range covers the whole wall, as decided
                // in GetCommonCmdCodes.
                byte[] cmdDatas = GetCommonCmdCodes(cmdId, range.rowFrom , range.colFrom ,range.rowTo,range.colTo );
                if (!SendCmdDirectly(cmdDatas))
                    return false;
                System.Threading.Thread.Sleep(100);

            }
            return true;
        }
        /// <summary>
        /// 发送一个场景
        /// </summary>
        /// <param name="scene"></param>
        /// <returns></returns>
        public bool SendCmd(Scene scene)
        {
            // Each range's signal is parsed by name, ignoring case, into a command id; a name with
            // no matching EnumCmdList member makes Enum.Parse throw ArgumentException rather than
            // return false.
            foreach (RangeSingal rs in scene.boardSingalList)
            {
                EnumCmdList cmdId = (EnumCmdList)Enum.Parse(typeof(EnumCmdList), rs.singal.ToString(),true);
                if (!SendRangeCmd(cmdId,rs.range))
                    return false;
                // Sending stops and returns false at the first range that fails; otherwise 200 ms
                // separates ranges.
                System.Threading.Thread.Sleep(200);
            }
            // After all signal ranges, one Disintegrate frame is sent with end 15,15, which
            // GetCommonCmdCodes treats as the whole wall for walls of up to 16 rows and 16
            // columns. Each merged range then gets its Split frames, strictly in that order.
            byte[] disIntegrateTable = GetCommonCmdCodes(EnumCmdList.Disintegrate, 0, 0, 15, 15);
            if (!SendCmdDirectly(disIntegrateTable))
                return false;
            System.Threading.Thread.Sleep(100);
            foreach (Range range in scene.mergedRanges)
            {
                if (!SendRangeCmd(EnumCmdList.Split, range))
                    return false;
                System.Threading.Thread.Sleep(100);
            }
            return true;  
        }     
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="cmdId"></param>
        /// <returns></returns>
        public bool SendCmd(EnumCmdList cmdId, int duration)
        {
            // An empty current port name is caught here with a prompt before any frame is built.
            if (m_curPortName == "")
            {
                MessageBox.Show("请您先选择串口");
                return false;
            }

            // Whole-wall means the selection's height and width equal the wall's row and column
            // counts. Its position is not checked here, but GetCommonCmdCodes only broadcasts when
            // the range also starts at 0,0.
            bool isSelectedAll = (m_panelInfo.GetRowCount() == m_panelInfo.GetSelectedRange().GetHeight() &&
                m_panelInfo.GetColCount() == m_panelInfo.GetSelectedRange().GetWidth());   
            
            byte[] cmdDatas;

            // A whole-wall command, other than Split and the factory modes (which have no frame of
            // their own and are expanded below), goes out as one broadcast frame.
            // BoardIdAssign always goes out as a single frame for the selected range, whatever the
            // mode.
            if ((isSelectedAll && cmdId!=EnumCmdList.Split && cmdId!=EnumCmdList.Factory_Mode1 && cmdId!=EnumCmdList.Factory_Mode2) || (cmdId==EnumCmdList.BoardIdAssign)  )
            {
                // The selected range is passed as is, and GetCommonCmdCodes turns it into a
                // broadcast address when it spans the wall. In single-board mode a partial
                // BoardIdAssign selection is addressed by its top-left cell only.
                cmdDatas = GetCommonCmdCodes(cmdId, m_panelInfo.GetSelectedRange().rowFrom,
                   m_panelInfo.GetSelectedRange().colFrom,
                   m_panelInfo.GetSelectedRange().rowTo,
                   m_panelInfo.GetSelectedRange().colTo);
                 
                Console.WriteLine(cmdDatas.ToString());
                return SendCmdToPort(m_curPortName,cmdDatas);
            }

            
            //工厂方式一 5安全信号,5视频信号
            //工厂方式二 8安全信号，8视频信号
            EnumCmdList[] cmdIdList; //拆功能，把工厂模式拆开

            // Factory modes expand to a fixed five-step sequence and override the caller's
            // duration with 200 ms between steps; the two modes differ only in their fourth step,
            // Factory_Five or Factory_Eight.
            if (cmdId == EnumCmdList.Factory_Mode1)
            {
                cmdIdList = new[] { 
                        EnumCmdList.Factory_Base,EnumCmdList.Factory_Menu ,EnumCmdList.Factory_One,EnumCmdList.Factory_Five  , EnumCmdList.Factory_Three  };
                duration = 200;
            }
            else if (cmdId == EnumCmdList.Factory_Mode2)
            {
                duration = 200;
                cmdIdList = new[] { 
                        EnumCmdList.Factory_Base,EnumCmdList.Factory_Menu ,EnumCmdList.Factory_One,EnumCmdList.Factory_Eight   , EnumCmdList.Factory_Three  };
            }
            else
            {
                // Any other command becomes a one-item list, paced by the caller's duration, which
                // is 0 when called through the one-argument overload.
                cmdIdList = new[] { cmdId };
            }

            Range range = m_panelInfo.GetSelectedRange();
            // A whole-wall factory mode takes the range branch below, whose frames name the whole
            // wall, so it goes out as broadcasts in either mode.
            if (m_curCmdType == CmdType.SingleBoardId && (!isSelectedAll || cmdId == EnumCmdList.Split))
            {
                // Cells are visited row by row, and each cell gets the whole command list before
                // the next cell starts, so in a factory mode each board receives all five steps in
                // turn. A 2×2 selection then gives 20 frames, each followed by the pause.
                for (int row = range.rowFrom; row <= range.rowTo; row++)
                {

                    for (int col = range.colFrom; col <= range.colTo; col++)
                    {
                        foreach (EnumCmdList cmdIdOne in cmdIdList)
                        {
                            cmdDatas = GetCommonCmdCodes(cmdIdOne, row, col, row, col);
                            // Split frames get the same width, height and position bytes as in
                            // SendRangeCmd, followed by a fresh checksum.
                            if (cmdIdOne == EnumCmdList.Split)
                            {
                                cmdDatas[5] = (byte)range.GetWidth();
                                cmdDatas[6] = (byte)range.GetHeight();
                                cmdDatas[7] = (byte)((row - range.rowFrom) * range.GetWidth() + (col - range.colFrom) + 1);//id列表
                                cmdDatas[cmdDatas.Length - 1] = GetCheckCode(cmdDatas);
                            }
                            Console.WriteLine(cmdDatas.ToString());
                            if (!SendCmdToPort(m_curPortName, cmdDatas))
                                return false;
                            System.Threading.Thread.Sleep(duration);
                        }
                    }
                }
            }
            else
            {
                // This path covers composed mode, and a whole-wall factory mode in single-board
                // mode: one frame per step naming the selected range, each followed by the pause.
                foreach (EnumCmdList cmdIdOne in cmdIdList)
                {
                    cmdDatas = GetCommonCmdCodes(cmdIdOne, range.rowFrom, range.colFrom, range.rowTo, range.colTo);
                    Console.WriteLine(cmdDatas.ToString());
                    if (!SendCmdToPort(m_curPortName, cmdDatas))
                        return false;
                    System.Threading.Thread.Sleep(duration);
                }
            }
            return true;
        }

        /// <summary>
        /// Sends with no pause between frames unless the command is a factory mode.
        /// </summary>
        public bool SendCmd(EnumCmdList cmdId)
        {
            return SendCmd(cmdId, 0);
        }


        private string GetBytesString(byte[] datas)
        {
            // Formats each byte as two upper-case hex digits followed by a space, e.g. {0xAA,
            // 0x0B} gives "AA 0B " with a trailing space.
            string str = "";
            for (int i = 0; i < datas.Length; i++)
            {
                str += datas[i].ToString("X2") + " ";
            }
            return str;
        }
        /// <summary>
        /// 直接发送已经组装好的byte 数组
        /// </summary>
        /// <param name="cmdDatas"></param>
        /// <returns></returns>
        public bool SendCmdDirectly(byte[] cmdDatas)
        {
            // Uses whatever port name is current; an empty name reaches SendCmdToPort as a null
            // port and is reported there.
            return SendCmdToPort(m_curPortName,cmdDatas);
        }
        /// <summary>
        /// 直接发送已经组装好的byte 数组
        /// </summary>
        /// <param name="cmdDatas"></param>
        /// <returns></returns>
        public bool SendCmdToPort(string portName,byte[] sendDatas)
        {            
            // Looking the port up by name creates and caches a SerialPort the first time a name is
            // used.
            return SendCmdToPort(GetPortByName(portName), sendDatas);
        }
        public bool SendCmdToPort(SerialPort port,byte[] sendDatas)
        {
            // A missing port is reported to the user in English or Chinese, chosen by
            // Language.isEn, and nothing is written.
            if (port == null || port.PortName.Length == 0)
            {
                MessageBox.Show(Language.isEn() ? "PortName can't be null" : "串口不能为空，请先选择一个串口打开");
                return false;
            }
            
            
            // The frame is logged before the write, so it appears in the debug box even when
            // opening or writing then fails.
            if (m_tbDebug != null)
            {
                AppendDebugText("指令码：" + GetBytesString(sendDatas) + "  串口为：" + port.PortName + Environment.NewLine);
            }
            try
            {
                // The port is opened on first send and left open afterwards; opening here does not
                // set IsPortOpened, which only OpenAndClosePort changes.
                if (!port.IsOpen)
                    port.Open();
                port.Write(sendDatas, 0, sendDatas.Length);
                return true;

            }
            catch (Exception ex)
            {
                // Any failure to open or write, such as a port already in use, is written to the
                // console and reported only as false.
                Console.WriteLine(ex.Message);
                return false;
            }
            
        }
        /// <summary>
        /// 根据串口名返回串口对象。
        /// </summary>
        /// <param name="portName"></param>
        /// <returns></returns>
        public SerialPort GetPortByName(string portName)
        {            
            // Null or empty names give null, which SendCmdToPort treats as no port chosen.
            if (portName == null || portName == "")
                return null;
            SerialPort port;
            if (m_portDic.ContainsKey(portName))
            {
                // A cached port is returned with whatever open state and settings it already has.
                port = m_portDic[portName];
            }
            else
            {
                port = new SerialPort(portName);
                // The handler is attached only when the object is created, so a cached port does
                // not collect duplicate subscriptions.
                port.DataReceived += new SerialDataReceivedEventHandler(retPort_DataReceived);
                // The received-data event is raised once 12 bytes are waiting, the length of the
                // shorter reply, so a lone reply of either length reaches the handler.
                port.ReceivedBytesThreshold = 12;
                // Line settings are fixed at 9600 baud, no parity, 8 data bits and one stop bit.
                // They are applied before the port is opened, which happens later on send or in
                // OpenAndClosePort.
                port.BaudRate = 9600;
                port.Parity = Parity.None;
                port.DataBits = 8;
                port.StopBits = StopBits.One;                
                m_portDic.Add(portName,port);
            }
            return port;           
        }
        
        /// <summary>
        /// 收到消息，打印，交给外部处理器处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void retPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Raised on a thread the SerialPort supplies; m_curCmdType and m_handler are read at
            // this moment, not at the time the command was sent.
            SerialPort port = (SerialPort)sender;
            if (port == null)
                return;
            int bytesLen = port.BytesToRead;
            if (m_tbDebug != null)
            {
                AppendDebugText("收到指令：");
            }
            // A reply is expected to be 14 bytes in composed mode and 12 bytes in any other mode.
            int totalLength = m_curCmdType == CmdType.ComposeBoardId ? 14 : 12;

            // Short input is read and shown only while a debug box is set, and it never reaches
            // the handler. With no debug box it stays in the port buffer and is counted again,
            // together with later bytes, at the next event.
            if(bytesLen <totalLength)
            {
                if (m_tbDebug != null)
                {
                    AppendDebugText("指令位数为 " + bytesLen + " 位");
                    if (bytesLen > 0)
                    {
                        byte[] datas = new byte[bytesLen];
                        port.Read(datas, 0, bytesLen);
                        AppendDebugText(GetBytesString(datas));
                    }
                }
            }
            else
            {
                // Everything waiting is read in one go, so several replies or stray bytes may
                // arrive together.
                byte[] datas = new byte[bytesLen];
                port.Read(datas, 0, bytesLen);
                // When more than one reply's worth has arrived, only a frame that starts with 0xAA
                // and ends exactly at the buffer's end is kept. With 26 bytes in composed mode,
                // only index 12 can qualify, giving bytes 12–25. If that byte is not 0xAA, the
                // whole buffer is passed on unchanged.
                if (bytesLen > totalLength)
                {
                    byte[] desDatas;
                    for (int i = 0; i < bytesLen; i++)
                    {
                        if (datas[i] == 0xAA && (bytesLen-i) == totalLength)
                        {
                            desDatas = new byte[totalLength];
                            // i advances together with j here, but the outer loop is left by break
                            // immediately after the copy.
                            for (int j = 0; j < totalLength; j++, i++)
                                desDatas[j] = datas[i];
                            datas = desDatas;
                            break;
                        }
                    }
                }

                if (m_tbDebug != null)
                {
                    AppendDebugText(GetBytesString(datas));
                }
                // The handler gets the reply on this event thread; with no handler set, the bytes
                // are read and dropped.
                if(m_handler !=null)
                m_handler.HandlerData(datas);

            }
            
        }

        /// <summary>
        /// Debug output target; null means no logging, and every caller checks for null before
        /// calling AppendDebugText.
        /// </summary>
        private TextBox m_tbDebug = null;
        /// <summary>
        /// Replies and the temperature window's timers send from threads other than the UI
        /// thread, so the debug box is written on the thread that owns it.
        /// </summary>
        private void AppendDebugText(string text)
        {
            // BeginInvoke queues the append without waiting, so the calling thread is not held up
            // by the UI.
            if (m_tbDebug.InvokeRequired)
                m_tbDebug.BeginInvoke(new Action<string>(m_tbDebug.AppendText), text);
            else
                m_tbDebug.AppendText(text);
        }
        public void StartDebug(TextBox tbDebug)
        {
            // From now on each sent frame and each reply is appended to this box, until EndDebug
            // clears it.
            m_tbDebug = tbDebug;
        }
        /// <summary>
        /// 结束调试
        /// </summary>
        public void EndDebug()
        {
            m_tbDebug = null;
        }
        /// <summary>
        /// 关闭或者打开串口
        /// </summary>
        /// <returns></returns>
        public bool OpenAndClosePort(bool isOpen)
        {
            // With no port chosen, the flag is cleared and false is returned for both opening and
            // closing.
            if (m_curPortName == "")
            {
                m_isPortOpened = false;
                return false;
            }
            
            // Gets the cached port, or builds a new one with the fixed line settings.
            SerialPort port = GetPortByName(m_curPortName);
            if (isOpen)
            {
                try
                {                    
                    if (!port.IsOpen)
                        port.Open();
                    // Opening a port that is already open counts as success.
                    m_isPortOpened = true;
                    return true;                    
                }
                catch (System.Exception ex)
                {
                    m_isPortOpened = false;
                    System.Console.WriteLine(ex.Message);
                    return false;
                }
            }
            else
            {
                try
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                        // The closed port is also dropped from the cache, so the next lookup
                        // builds a fresh SerialPort with its own handler.
                        m_portDic.Remove(m_curPortName);
                        m_isPortOpened = false;
                        return true;
                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                    return false;
                }
            }
            // Closing a port that was not open returns true without touching IsPortOpened.
            return true;
        }

        public void SetReceiveDataHandler(IDataHandler handler)
        {
            // The new handler receives replies from the next DataReceived event on.
            m_handler = handler;
            if (handler == null)
            {
                // Removing the handler also drops any unread input, so stale bytes are not given
                // to the next handler.
                ClearBufferData();
            }
        }
        /// <summary>
        /// 清除缓冲区的数据
        /// </summary>
        public void ClearBufferData()
        {
            // A port that is not chosen or not open holds no input.
            SerialPort port = GetPortByName(m_curPortName);
            // The lookup may create and cache a SerialPort for the current name if none exists
            // yet.
            if (port != null && port.IsOpen)
                port.DiscardInBuffer();
        }

        /// <summary>
        /// The field initializer runs before the constructor body, which then sets this field;
        /// frames and SendCmd read the wall size and the selection through it.
        /// </summary>
        private IPanelInfo m_panelInfo = null;

        /// <summary>
        /// Empty until InitComPort finds a port or the property is set; SendCmd, SendCmdDirectly,
        /// OpenAndClosePort and ClearBufferData all use this name.
        /// </summary>
        private string m_curPortName = "";

        /// <summary>
        /// Setting the name neither opens nor closes a port. The next send or OpenAndClosePort call
        /// opens the port for the new name, and a port opened earlier stays open and cached.
        /// </summary>
        public string CurPortName
        {
            get { return m_curPortName; }
            set { m_curPortName = value; }
        }

        /// <summary>
        /// Set only by OpenAndClosePort, so it reflects that method's last result rather than
        /// whether a send has opened the port.
        /// </summary>
        private bool m_isPortOpened = false;

        public bool IsPortOpened
        {
            get { return m_isPortOpened; }
        }
    }
    
}
