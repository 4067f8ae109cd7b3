/*
 * Declares the state shared by the form's handlers and its sync worker: the oFolderSync record of
 * paths, validation flags, directory handles, sizes and two-way phase, the name of the file last
 * copied, the last percentage shown, and the pause gate.
 */
using System.Windows.Forms;

namespace FNFSync
{
    public partial class FnFSyncMainForm : Form
    {

        #region Parameters
            #region enumerations


            #endregion

            #region 
            /// <summary>
            /// Both folder sizes start at 0 until their size worker reports. The start handler
            /// clamps a progress maximum of zero to 1 for exactly this case.
            /// </summary>
            cFolderSync oFolderSync = new cFolderSync { bFolderLocation1Validated = false,
                                                        bFolderLocation2Validated = false,
                                                        sPrimaryLocation= string.Empty,
                                                        sSecondaryLocation = string.Empty,
                                                        diDirInfoLocn1= null,
                                                        diDirInfoLocn2= null,
                                                        iPrimaryFolderSize =0,
                                                        iSecondaryFolderSize = 0,                                              
                                                        TwoWaySyncInitiationComplete= false};

            #region string

            /// <summary>
            /// Written by the sync worker before each copy, and read by the progress and pause
            /// handlers.
            /// </summary>
            string g_sFileName = string.Empty;
            string g_sCompleteFileName = string.Empty;


            #endregion

            #region Integers

            /// <summary>
            /// Last percentage computed by the progress handler.
            /// </summary>
            int iPercentComplete = 0;
            #endregion

            #region Manual Event

            /// <summary>
            /// Starts signalled so the worker runs; Pause resets it and Resume sets it again.
            /// </summary>
            System.Threading.ManualResetEvent mseSyncWorkerLocker = new System.Threading.ManualResetEvent(true);
            #endregion

            #endregion
        #endregion
    }
}
