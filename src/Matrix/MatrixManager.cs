/*
 * Holds one matrix provider of each supported kind, all sharing the caller's PortCmdSender, and
 * tracks which one is current by its position in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MultiPanleManager.Matrix
{
    public class MatrixManager
    {
        private int m_currentProviderIndex;
        private List<MatrixProvider> m_providerList;
        public MatrixManager(PortCmdSender cmdSender)
        {

            m_currentProviderIndex = 0;
            m_providerList = new List<MatrixProvider>();
            // List order defines the provider indices, 0 through 5 in the order added, which
            // conf.CurrentMatrixProvider and ChangeCurrentMatrixProvider refer to.
            m_providerList.Add(new HaiKangMatrixProvider(cmdSender));
            m_providerList.Add(new ChunZhongMatrixProvider(cmdSender));
            m_providerList.Add(new XunKongMatrixProvider(cmdSender));
            m_providerList.Add(new ChuanKaiMatrixProvider(cmdSender));
            m_providerList.Add(new XiaoNiaoMatrixProvider(cmdSender));
            m_providerList.Add(new AnDiRuiMatrixProvider(cmdSender));
        }

        public void initConfig(MatrixPortConfig conf)
        {
            // A null config leaves the providers and the current index as they were.
            if (conf == null)
                return;
            foreach (MatrixProvider item in m_providerList)
            {
                // All providers, not only the current one, receive the config and refresh their
                // data.
                item.SetMatrixConfig(conf);
                item.UpdateDatas();
            }
            m_currentProviderIndex = conf.CurrentMatrixProvider;
        }
        public MatrixProvider CurrentMatrixProvider() { return m_providerList[m_currentProviderIndex]; }
        public int CurrentMatrixIndex() { return m_currentProviderIndex; }
        public void ChangeCurrentMatrixProvider(int providerIndex) { 
            // Out-of-range indices are ignored, keeping the previous provider.
            if(providerIndex<0||providerIndex>=m_providerList.Count)
                return;
            m_currentProviderIndex = providerIndex; 
        }
    }
}
