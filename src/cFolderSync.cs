/*
 * Holds the state for syncing a primary and a secondary folder: each location's path,
 * DirectoryInfo, validation flag and size, plus a flag for two-way sync setup. It has no logic of
 * its own. Getters are public, but setters are internal, so only code in this assembly can change
 * the state.
 */
using System.Windows.Forms;
using System.IO;

namespace FNFSync {
    class cFolderSync {
        /// <summary>
        /// The validation flags are stored apart from the paths and DirectoryInfo fields, so
        /// setting a new path does not reset its flag.
        /// </summary>
        bool _bFolderLocation1Validated = false;
        bool _bFolderLocation2Validated = false;
        string _sPrimaryLocation;
        string _sSecondaryLocation;
        System.IO.DirectoryInfo _diPrimaryLocation;
        System.IO.DirectoryInfo _diSecondaryLocation;
        /// <summary>
        /// Sizes are in KB, the totals that the size workers report, and long like those totals.
        /// Both start at zero until something sets them.
        /// </summary>
        long _iPrimaryFolderSize = 0;
        long _iSecondaryFolderSize = 0;
        bool _bTwoWaySyncInitiationComplete = false;

        public bool bFolderLocation1Validated {
            get { return _bFolderLocation1Validated; }
            internal set { _bFolderLocation1Validated = value; }
        }

        public bool bFolderLocation2Validated {
            get { return _bFolderLocation2Validated; }
            internal set { _bFolderLocation2Validated = value; }
        }

        public string sPrimaryLocation {
            get { return _sPrimaryLocation; }
            internal set { _sPrimaryLocation = value; }
        }

        public string sSecondaryLocation {
            get { return _sSecondaryLocation; }
            internal set { _sSecondaryLocation = value; }
        }

        /// <summary>
        /// Location 1 reads the primary fields and location 2 the secondary ones, in the same
        /// numbering as the validation flags.
        /// </summary>
        public System.IO.DirectoryInfo diDirInfoLocn1 {
            get { return _diPrimaryLocation; }
            internal set { _diPrimaryLocation = value; }
        }

        public System.IO.DirectoryInfo diDirInfoLocn2 {
            get { return _diSecondaryLocation; }
            internal set { _diSecondaryLocation = value; }
        }

        public long iPrimaryFolderSize {
            get { return _iPrimaryFolderSize; }
            internal set { _iPrimaryFolderSize = value; }
        }

        public long iSecondaryFolderSize {
            get { return _iSecondaryFolderSize; }
            internal set { _iSecondaryFolderSize = value; }
        }

        /// <summary>
        /// Starts false and changes only through the internal setter.
        /// </summary>
        public bool TwoWaySyncInitiationComplete {
            get { return _bTwoWaySyncInitiationComplete; }
            internal set { _bTwoWaySyncInitiationComplete = value; }
        }
    }
}
