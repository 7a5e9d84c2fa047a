/*
 * Holds a channel's id and its Chinese and English names; ChannelName returns the English one when
 * Language.isEn() is true, otherwise the Chinese one.
 */
namespace MultiPanleManager.Matrix
{
    public class MatrixData
    {
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string ChannelNameCN { set { m_channelNameCN = value; } }
        public string ChannelNameEN { set { m_channelNameEN = value; } }
        public string ChannelName { get { return Language.isEn()?m_channelNameEN:m_channelNameCN; } }
        private int m_id;
        private string m_channelNameCN;
        private string m_channelNameEN;
    }
}
