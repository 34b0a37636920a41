/*
 * Carries one progress message from a reader: optional data, the file, archive and exchange it
 * concerns, and completion and cancellation flags. The TAQ reader sends it with null data once
 * reading ends.
 */
namespace PelraVio
{
    public class TAQProgressEventArgs
    {
        public object Data { get; }
        public string File { get; } // file used to provide additional info
        public string Archive { get; } // archive file used to provide additional info
        public string Exchange { get; }
        public bool IsComplete { get; }
        public bool IsCanceled { get; }
        public TAQProgressEventArgs(object data, string file, string archive, string exchange, bool complete = false, bool canceled = false)
        {
            Data = data;
            File = file;
            Archive = archive;
            IsComplete = complete;
            IsCanceled = canceled;
            Exchange = exchange;
        }
    }
}
