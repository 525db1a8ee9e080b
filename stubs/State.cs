// Stand-in for the screen runtime's request and response state and its asynchronous result.
using System;
using System.Threading;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.State
{
	public enum TransScope { Transfer, Context }

	public class VWRequestState
	{
		public string TaskName { get; set; }
		public string Control { get; set; }
		public string EventName { get; set; }
		public string EventDetails { get; set; }
	}

	public class VWMsgRequest : VWRequestState
	{
		public string ServiceName { get; set; }
		public TransScope TransactionScope { get; set; }
	}

	public class VWResponseState
	{
	}
}

namespace Ramco.VW.RT.AsyncResult
{
	// Always completed: the stand-in runs every step synchronously. No response state means the step failed.
	public class VWAsyncResult : IAsyncResult
	{
		public VWAsyncResult(object asyncState, VWResponseState responseState)
		{
			AsyncState = asyncState;
			ResponseState = responseState;
		}

		public object AsyncState { get; private set; }
		public VWResponseState ResponseState { get; private set; }
		public bool IsCompleted { get { return true; } }
		public bool CompletedSynchronously { get { return true; } }
		public WaitHandle AsyncWaitHandle { get { return new ManualResetEvent(true); } }
	}
}
