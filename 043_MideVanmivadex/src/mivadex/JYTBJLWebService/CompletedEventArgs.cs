// The completion arguments of the bid-record web-service client's asynchronous ProcessData, which the delegate beside
// this file names (the generated client itself is not in the tree).
namespace mivadex.JYTBJLWebService
{
    using System;
    using System.ComponentModel;

    public class ProcessDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ProcessDataCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }
}
