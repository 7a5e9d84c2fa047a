/*
 * Keeps per-type lists of matrix input channels (DVI, VGA, Video) that are rebuilt from the
 * current port configuration. The actual switching of an input to an output is left to subclasses.
 * UpdateDatas regenerates every list from InChannelCount, with the DVI list built through an
 * overridable step. The getters hand out the live lists and the shared config. After
 * SetMatrixConfig the lists keep their old contents until UpdateDatas runs again.
 */
using System.Collections.Generic;
using MultiPanleManager.Matrix;


namespace MultiPanleManager.Matrix
{
    public abstract class MatrixProvider
    {
        /// <summary>
        /// Filled in place by UpdateDatas, so a caller that already holds a list from a getter sees
        /// each rebuild, because the list is cleared and refilled rather than replaced.
        /// </summary>
        protected List<MatrixData> m_dviInDatas = new List<MatrixData>();
        protected List<MatrixData> m_vgaInDatas = new List<MatrixData>();
        protected List<MatrixData> m_videoInDatas = new List<MatrixData>();
        protected MatrixPortConfig m_matrixConfig = new MatrixPortConfig();

        public enum MatrixType
        { 
            DVI,
            VGA,
            VIDEO,
            HDMI,
        }

        public abstract void SwitchDVI(MatrixData matrixData, int outputId);
        public abstract void SwitchVGA(MatrixData matrixData, int outputId);
        public abstract void SwitchVideo(MatrixData matrixData, int outputId);

        /// <summary>
        /// Ids are zero-based while names count from one: with InChannelCount 3 this yields Ids 0,
        /// 1 and 2, named Input 1 to Input 3. A count of zero or less leaves the list empty.
        /// </summary>
        protected virtual void updateDVIDatas()
        { 
            m_dviInDatas.Clear();
            for (int i = 0; i < m_matrixConfig.InChannelCount; i++)
            {
                MatrixData dviData = new MatrixData();
                dviData = new MatrixData();
                dviData.Id = i;
                dviData.ChannelNameCN = "DVI矩阵输入" + (i + 1);
                dviData.ChannelNameEN = "DVI Matrix Input " + (i + 1);
                m_dviInDatas.Add(dviData);
            }
        }
        public void UpdateDatas()
        {
            updateDVIDatas();
            m_vgaInDatas.Clear();
            m_videoInDatas.Clear();
            for (int i = 0; i < m_matrixConfig.InChannelCount; i++)
            {
                MatrixData vgaData = new MatrixData();
                MatrixData videoData = new MatrixData();
                vgaData = new MatrixData();
                vgaData.Id = i;
                vgaData.ChannelNameCN = "VGA矩阵输入" + (i + 1);
                vgaData.ChannelNameEN = "VGA Matrix Input " + (i + 1);
                m_vgaInDatas.Add(vgaData);
                videoData = new MatrixData();
                videoData.Id = i;
                videoData.ChannelNameCN = "Video矩阵输入" + (i + 1);
                videoData.ChannelNameEN = "Video Matrix Input " + (i + 1);
                m_videoInDatas.Add(videoData);
            }
        }

        /// <summary>
        /// Replaces any existing entry for key instead of throwing on a duplicate key, as
        /// Dictionary.Add alone would.
        /// </summary>
        protected void addOrCoverItem(Dictionary<int, MatrixData> dic, int key, MatrixData data)
        {
            if (dic.ContainsKey(key))
                dic.Remove(key);
            dic.Add(key, data);
        }

        /// <summary>
        /// DVI and VGA report the same OutChannelCount, taken from the one shared config.
        /// </summary>
        public int GetDVIOutCount()
        {
            return m_matrixConfig.OutChannelCount;
        }
        public List<MatrixData> GetDVIInDataList()
        {
            return m_dviInDatas;
        }

        public int GetVGAOutCount()
        {
            return m_matrixConfig.OutChannelCount;
        }
        public List<MatrixData> GetVGAInDataList()
        {
            return m_vgaInDatas;
        }

        public List<MatrixData> GetVideoInDataList()
        {
            return m_videoInDatas;
        }

        public MatrixPortConfig GetMatrixConfig()
        {
            return m_matrixConfig;
        }

        public void SetMatrixConfig(MatrixPortConfig conf)
        {
            m_matrixConfig = conf;
        }
    }
}
