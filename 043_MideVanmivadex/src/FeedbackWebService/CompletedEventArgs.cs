// The completion arguments of the feedback web-service client's asynchronous calls, which the delegates beside this
// file name (the generated client itself is not in the tree).
namespace MideVan.mivadex.FeedbackWebService
{
    using System;
    using System.ComponentModel;

    public class GetInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetInfoCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }

    public class InsertClientFeedbackCompletedEventArgs : AsyncCompletedEventArgs
    {
        public InsertClientFeedbackCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }

    public class ProcessDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ProcessDataCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
        }
    }
}
