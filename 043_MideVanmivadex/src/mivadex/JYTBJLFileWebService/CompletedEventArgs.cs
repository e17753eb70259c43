// The completion arguments of the bid-record file web-service client's asynchronous upload, which the delegate beside
// this file names (the generated client itself is not in the tree).
namespace mivadex.JYTBJLFileWebService
{
    using System;
    using System.ComponentModel;

    public class uploadFileDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        public uploadFileDataCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }
}
