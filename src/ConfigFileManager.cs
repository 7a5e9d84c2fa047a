/*
 * Saves the application's settings to one XML file and reads them back. SaveConfig builds a
 * SysConfig root that holds the grid size, language, version and command-mode flags. Under it go a
 * serial communication element, any scenes (each written by FillSceneData) and an optional matrix
 * port element. ReadConfig walks the same structure to rebuild a ConfigParams. Both use
 * SysConfigManager.CONFIG_FILE_NAME, and the element and attribute names in the constants are the
 * contract between them, so a name changed on one side must change on the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;

namespace MultiPanleManager
{
    class ConfigFileManager
    {
        /// <summary>
        /// Written as the version attribute on save. ReadConfig checks only that the attribute
        /// exists, not its value, so changing this number has no effect on loading.
        /// </summary>
        private const int CURRENT_VERSION = 1;

        private const String SYSCONFIG = "SysConfig";
        private const String ROW = "row";
        private const String COL = "col";
        private const String IS_EN = "is_en";
        private const string IS_NEW_CMD = "newCmd";
        private const String VERSION = "version";

        private const String COMCONFIG = "CommuConfig";
        private const String DECOM = "defaultCom";
        private const String BAUDRATE = "baudRate";
        private const String AGREEMENTTYPE = "agreementType";
        private const String CURModel = "curModel";

        private const String SCENES = "scenes";
        private const String SCENE = "scene";
        private const String SCENE_NAME = "sceneName";
        private const String SCREEN_ID = "screenId";
        private const String SCREEN_SINGAL_TYPE = "singalType";

        private const String MERGED_RANGE = "mergedRange";

        private const String SPLITE_DIS_RANGE = "sdr";
        private const String SPLITE_RANGE = "sr";
        private const String DISINTEGRATE_RANGE = "dr";

        private const String ROW_FROM = "rowFrom";
        private const String ROW_TO = "rowTo";
        private const String COL_FROM = "colFrom";
        private const String COL_TO = "colTo";

        private const string MATRIX_CONFIG = "MatrixConfig";
        private const string PORT_NAME = "portName";
        private const string DATA_BIT = "dataBit";
        private const string STOP_BIT = "stopBit";
        private const string CHECK_TYPE = "checkType";
        private const string MATRIX_TYPE = "type";
        private const string MATRIX_AGREEMENT = "agreement";
        private const string MATRIX_ID = "id";
        private const string MATRIX_INPUT_NUM = "inputNum";
        private const string MATRIX_OUTPUT_NUM = "outputNum";

        /// <summary>
        /// Builds the whole document in memory and writes it with a single Save call at the end, so
        /// an exception before that point leaves the existing file as it was. Any exception,
        /// including one from writing the file, is printed to the console and reported as false.
        /// </summary>
        public static bool SaveConfig(ConfigParams conParam)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(node);

                XmlElement xe = xmlDoc.CreateElement(SYSCONFIG);
                xe.SetAttribute(ROW, conParam.rowInfo.ToString());
                xe.SetAttribute(COL, conParam.colInfo.ToString());
                // The language flag comes from the current Language setting, not from
                // conParam.isEn, so saving records the language active right now. Booleans are
                // written as True or False, which Boolean.Parse reads back.
                xe.SetAttribute(IS_EN, Language.isEn().ToString());
                xe.SetAttribute(VERSION, CURRENT_VERSION.ToString());
                xe.SetAttribute(IS_NEW_CMD, conParam.isNewCmd.ToString());
                xmlDoc.AppendChild(xe);


                #region 通讯

                // ReadConfig reads these four attributes by index 0 to 3 rather than by name, so
                // they must stay in this order: port, baud rate, agreement type, model.
                XmlElement comConfig = xmlDoc.CreateElement(COMCONFIG);
                comConfig.SetAttribute(DECOM, conParam.comInfo);
                comConfig.SetAttribute(BAUDRATE, conParam.baudRate.ToString());
                // Enums are written by member name and read back with Enum.Parse, so renaming a
                // member makes files that hold the old name fail to load.
                comConfig.SetAttribute(AGREEMENTTYPE, (conParam.agreementType).ToString());
                comConfig.SetAttribute(CURModel, (conParam.CurModel).ToString());
                xe.AppendChild(comConfig);

                #endregion

                // The scenes element is written only when at least one scene exists. ReadConfig
                // treats a missing element as no scenes, so an empty list loads back as an empty
                // list.
                if (conParam.scenes != null && conParam.scenes.Count > 0)
                {
                    XmlElement scenesNode = xmlDoc.CreateElement(SCENES);
                    xe.AppendChild(scenesNode);

                    foreach (Scene scene in conParam.scenes)
                    {
                        FillSceneData(scene, xmlDoc, scenesNode);
                    }
                }

                // With no matrixConfig nothing is written here, and on load a missing element
                // leaves matrixConfig null.
                if (conParam.matrixConfig != null)
                {
                    XmlElement matrixNode = xmlDoc.CreateElement(MATRIX_CONFIG);
                    matrixNode.SetAttribute(PORT_NAME, conParam.matrixConfig.PortName);
                    matrixNode.SetAttribute(BAUDRATE, conParam.matrixConfig.PortBaudRate.ToString());
                    matrixNode.SetAttribute(DATA_BIT, conParam.matrixConfig.DataBits.ToString());
                    matrixNode.SetAttribute(STOP_BIT, conParam.matrixConfig.StopBits.ToString());
                    matrixNode.SetAttribute(CHECK_TYPE, (conParam.matrixConfig.MatrixParity).ToString());
                    matrixNode.SetAttribute(MATRIX_TYPE, conParam.matrixConfig.MatrixPortType.ToString());
                    matrixNode.SetAttribute(MATRIX_AGREEMENT, conParam.matrixConfig.CurrentMatrixProvider.ToString());
                    matrixNode.SetAttribute(MATRIX_ID, conParam.matrixConfig.MatrixId.ToString());
                    matrixNode.SetAttribute(MATRIX_INPUT_NUM, conParam.matrixConfig.InChannelCount.ToString());
                    matrixNode.SetAttribute(MATRIX_OUTPUT_NUM, conParam.matrixConfig.OutChannelCount.ToString());

                    xe.AppendChild(matrixNode);
                }

                xmlDoc.Save(SysConfigManager.CONFIG_FILE_NAME);

                return true;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                return false;
            }
        }

        /// <summary>
        /// Appends one scene element with the scene's size and name, one screen child per range and
        /// signal pair, and one mergedRange child per merged range. For example, a signal over rows
        /// 0 to 1 and columns 0 to 2 becomes a screen element with rowFrom 0, rowTo 1, colFrom 0
        /// and colTo 2, plus the signal's enum name. The scene element is attached to scenesNode
        /// only after its children are built.
        /// </summary>
        private static void FillSceneData(Scene scene, XmlDocument xmlDoc, XmlElement scenesNode)
        {
            XmlElement sceneNode = xmlDoc.CreateElement(SCENE);
            sceneNode.SetAttribute(SCENE_NAME, scene.name);
            sceneNode.SetAttribute(ROW, scene.maxRow.ToString());
            sceneNode.SetAttribute(COL, scene.maxCol.ToString());
            XmlElement screenNode;
            foreach (RangeSingal s in scene.boardSingalList)
            {
                // This literal element name must match the one tested in ReadConfig.
                screenNode = xmlDoc.CreateElement("screen");
                screenNode.SetAttribute(ROW_FROM, s.range.rowFrom.ToString());
                screenNode.SetAttribute(ROW_TO, s.range.rowTo.ToString());
                screenNode.SetAttribute(COL_FROM, s.range.colFrom.ToString());
                screenNode.SetAttribute(COL_TO, s.range.colTo.ToString());
                screenNode.SetAttribute(SCREEN_SINGAL_TYPE, s.singal.ToString());
                sceneNode.AppendChild(screenNode);
            }
            XmlElement mergeNode;
            // mergedRanges is an untyped ArrayList, so foreach casts each item to Range. An item
            // of another type throws, and SaveConfig then returns false.
            foreach (Range r in scene.mergedRanges)
            {
                mergeNode = xmlDoc.CreateElement(MERGED_RANGE);
                mergeNode.SetAttribute(ROW_FROM, r.rowFrom.ToString());
                mergeNode.SetAttribute(ROW_TO, r.rowTo.ToString());
                mergeNode.SetAttribute(COL_FROM, r.colFrom.ToString());
                mergeNode.SetAttribute(COL_TO, r.colTo.ToString());
                sceneNode.AppendChild(mergeNode);
            }
            scenesNode.AppendChild(sceneNode);
        }

        /// <summary>
        /// Returns null when the file is missing or the root has no version attribute. Parse and
        /// format errors are not caught here and reach the caller. Besides returning the values, it
        /// also stores any loaded matrix settings in SysConfigManager.matrixConfig.
        /// </summary>
        public static ConfigParams ReadConfig()
        {
            if (!File.Exists(SysConfigManager.CONFIG_FILE_NAME))
            {
                Console.WriteLine("配置文件不存在");
                return null;
            }

            ConfigParams conParam = new ConfigParams();

            #region 基本配置信息
            XmlDocument xmlDoc = new XmlDocument();
            // Clearing the resolver stops Load from fetching external DTDs or entities that the
            // file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(SysConfigManager.CONFIG_FILE_NAME);

            XmlElement xe = (XmlElement)xmlDoc.SelectSingleNode(SYSCONFIG);
            if (!xe.HasAttribute(VERSION))
            {//本配置文件不合法，当作配置文件用户自建的，直接返回默认值
                return null;
            }

            // Row and column counts are required. A missing attribute makes GetAttribute return an
            // empty string, and int.Parse then throws.
            conParam.rowInfo = int.Parse(xe.GetAttribute(ROW));
            conParam.colInfo = int.Parse(xe.GetAttribute(COL));

            // When these optional flags are absent, the ConfigParams defaults stay: isEn false and
            // isNewCmd true.
            if (xe.HasAttribute(IS_EN))
            {
                conParam.isEn = Boolean.Parse(xe.GetAttribute(IS_EN));
            }

            if (xe.HasAttribute(IS_NEW_CMD))
            {
                conParam.isNewCmd = Boolean.Parse(xe.GetAttribute(IS_NEW_CMD));
            }

            XmlNode comConfig = xe.SelectSingleNode(COMCONFIG);
            // Attributes are taken by position in the order SaveConfig writes them. In a file
            // where they are reordered, values land in the wrong fields or fail to parse.
            conParam.comInfo = comConfig.Attributes[0].Value;
            conParam.baudRate = int.Parse(comConfig.Attributes[1].Value);
            conParam.agreementType = (EnumAgreementType)Enum.Parse(typeof(EnumAgreementType), comConfig.Attributes[2].Value);
            conParam.CurModel = comConfig.Attributes[3].Value;

            #endregion

            #region 场景配置信息

            // Each child of scenes is taken as a scene. Inside a scene only screen and mergedRange
            // children are read, and children with any other name are ignored.
            XmlNode scences = xe.SelectSingleNode(SCENES);
            if (scences != null)
            {
                Scene scene;
                Range range;
                EnumSingalSrc singal;
                foreach (XmlNode sceneNode in scences.ChildNodes)
                {
                    scene = new Scene();
                    scene.maxRow = int.Parse(sceneNode.Attributes[ROW].Value);
                    scene.maxCol = int.Parse(sceneNode.Attributes[COL].Value);
                    scene.name = sceneNode.Attributes[SCENE_NAME].Value;

                    foreach (XmlNode c in sceneNode.ChildNodes)
                    {
                        if (c.Name == "screen")
                        {
                            range = new Range();
                            range.rowFrom = int.Parse(c.Attributes[ROW_FROM].Value);
                            range.rowTo = int.Parse(c.Attributes[ROW_TO].Value);
                            range.colFrom = int.Parse(c.Attributes[COL_FROM].Value);
                            range.colTo = int.Parse(c.Attributes[COL_TO].Value);
                            // Signal names are parsed ignoring case, unlike the other enums in
                            // this method.
                            singal = (EnumSingalSrc)Enum.Parse(typeof(EnumSingalSrc), c.Attributes[SCREEN_SINGAL_TYPE].Value, true);
                            scene.boardSingalList.Add(new RangeSingal(range, singal));
                        }
                        else if (c.Name == MERGED_RANGE)
                        {
                            range = new Range();
                            range.rowFrom = int.Parse(c.Attributes[ROW_FROM].Value);
                            range.rowTo = int.Parse(c.Attributes[ROW_TO].Value);
                            range.colFrom = int.Parse(c.Attributes[COL_FROM].Value);
                            range.colTo = int.Parse(c.Attributes[COL_TO].Value);
                            scene.mergedRanges.Add(range);
                        }
                    }
                    conParam.scenes.Add(scene);
                }
            }

            #endregion

            #region 矩阵配置信息

            XmlNode matrixNode = xe.SelectSingleNode(MATRIX_CONFIG);
            if (matrixNode != null)
            {
                conParam.matrixConfig = new Matrix.MatrixPortConfig();
                conParam.matrixConfig.PortName = matrixNode.Attributes[PORT_NAME].Value;
                // Matrix attributes are read by name, so their order in the file does not matter,
                // unlike CommuConfig above.
                conParam.matrixConfig.StopBits = int.Parse(matrixNode.Attributes[STOP_BIT].Value);
                conParam.matrixConfig.PortBaudRate = int.Parse(matrixNode.Attributes[BAUDRATE].Value);
                conParam.matrixConfig.OutChannelCount = int.Parse(matrixNode.Attributes[MATRIX_OUTPUT_NUM].Value);
                conParam.matrixConfig.InChannelCount = int.Parse(matrixNode.Attributes[MATRIX_INPUT_NUM].Value);
                conParam.matrixConfig.MatrixId = int.Parse(matrixNode.Attributes[MATRIX_ID].Value);

                // Parity is stored under its System.IO.Ports enum name, such as None or Even, and
                // is parsed back with case taken into account.
                conParam.matrixConfig.MatrixParity = (Parity)Enum.Parse(typeof(Parity), matrixNode.Attributes[CHECK_TYPE].Value);
                conParam.matrixConfig.MatrixPortType = (Matrix.MatrixPortConfig.MatrixType)Enum.Parse(typeof(Matrix.MatrixPortConfig.MatrixType), matrixNode.Attributes[MATRIX_TYPE].Value);
                conParam.matrixConfig.CurrentMatrixProvider = int.Parse(matrixNode.Attributes[MATRIX_AGREEMENT].Value);
                conParam.matrixConfig.DataBits = int.Parse(matrixNode.Attributes[DATA_BIT].Value);

                // Copies the loaded matrix settings into the shared SysConfigManager field. When
                // the file has no matrix element, that field keeps its previous value.
                SysConfigManager.matrixConfig = conParam.matrixConfig;

            }

            #endregion

            return conParam;
        }
    }

    public class ConfigParams
    {
        public int rowInfo;     //总ROW个数
        public int colInfo;     //总COL个数
        public string comInfo;  //默认串口端口号
        public int baudRate;    //默认串口波特率
        public EnumAgreementType agreementType;
        public string CurModel;   //当前机型

        public ArrayList scenes;//场景列表
        public Boolean isEn;    //语言设置

        public MultiPanleManager.Matrix.MatrixPortConfig matrixConfig;
        public Boolean isNewCmd = true;     //新老协议切换

        /// <summary>
        /// Starts with the S49A agreement and an empty scene list, so ReadConfig can add scenes
        /// directly and a config without scenes still has a non-null list.
        /// </summary>
        public ConfigParams()
        {
            agreementType = EnumAgreementType.S49A;
            scenes = new ArrayList();
        }
    }

    /// <summary>
    /// One saved layout: its grid size and name, the signal assigned to each screen range, and the
    /// ranges merged together. Both lists start empty so ReadConfig can add to them.
    /// </summary>
    public class Scene
    {
        public int maxRow;      //场景总ROW个数
        public int maxCol;      //场景总COL个数
        public String name;     //场景名

        public List<RangeSingal> boardSingalList = new List<RangeSingal>();   //屏设置信号列表
        public ArrayList mergedRanges = new ArrayList();    //合并信息
    }
}
