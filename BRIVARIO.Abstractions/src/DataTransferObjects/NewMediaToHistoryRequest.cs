/*
 * Carries a request to add a media item to history: the kind of history entry, the media Id and an
 * elapsed time, each stored as assigned with no checks.
 */
using BRIVARIO.Abstractions.Common;

namespace BRIVARIO.Abstractions.DataTransferObjects {
    public class NewMediaToHistoryRequest {
        private HistoryType historyType;
        private int mediaId;
        private int elapsedTime;

        public HistoryType HistoryType {
            get => historyType;
            set => historyType = value;
        }

        public int MediaId {
            get => mediaId;
            set => mediaId = value;
        }

        public int ElapsedTime {
            get => elapsedTime;
            set => elapsedTime = value;
        }
    }
}
