/*
 * Exposes the area server's reward-task routes as typed calls on a shared PomeloClient. The static
 * constructor binds each route name to its request and response types. Each instance method then
 * builds the matching request object, copies its arguments into it, and passes it to
 * _socket.request. With it goes a check that reads s2c_code and s2c_msg back from the reply and
 * counts only code 200 as success. Each last... property reads the latest reply of its type from
 * the same client, so the handler holds no state but the socket.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class RewardTaskHandler
	{
		/// <summary>
		/// The only state; every request and every last... property goes through this client, so
		/// handlers built on one client read replies from the same place.
		/// </summary>
		private PomeloClient _socket;
		/// <summary>
		/// The runtime runs this once, before the first instance is made or any static member is
		/// used, so all seven routes are registered before any request below can be sent.
		/// </summary>
		static RewardTaskHandler()
		{
			EventTypes.RegistRequestType("area.rewardTaskHandler.rewardTasksInfoRequest", typeof(RewardTasksInfoRequest), typeof(RewardTasksInfoResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.acceptRewardTaskRequest", typeof(AcceptRewardTaskRequest), typeof(AcceptRewardTaskResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.refreshRewardTaskRequest", typeof(RefreshRewardTaskRequest), typeof(RefreshRewardTaskResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.getTaskRewardRequest", typeof(GetTaskRewardRequest), typeof(GetTaskRewardResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.completeFindItemTaskRequest", typeof(CompleteFindItemTaskRequest), typeof(CompleteFindItemTaskResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.getTaskItemRequest", typeof(GetTaskItemRequest), typeof(GetTaskItemResponse));
			EventTypes.RegistRequestType("area.rewardTaskHandler.submitTaskItemRequest", typeof(SubmitTaskItemRequest), typeof(SubmitTaskItemResponse));
		}
		public RewardTaskHandler(PomeloClient socket)
		{
			// The socket is stored as given, with no check.
			_socket = socket;
		}
		/// <summary>
		/// The reply is not kept here but fetched from the client by its response type on each
		/// read.
		/// </summary>
		public RewardTasksInfoResponse lastRewardTasksInfoResponse { get { return _socket.GetLastResponse<RewardTasksInfoResponse>(); } }
		/// <summary>
		/// This route takes no arguments, so an empty request object is sent; cb and option go to
		/// the client unchanged.
		/// </summary>
		public void rewardTasksInfoRequest(Action<PomeloException, RewardTasksInfoResponse> cb, System.Object option = null)
		{
			// C# requires the lambda to assign both out parameters before it returns. It returns
			// true only for code 200, so a reply with code 500 yields false with 500 and its
			// message still passed out.
			_socket.request<RewardTasksInfoResponse>(new RewardTasksInfoRequest(), (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				// 'as' gives null when msg is not a RewardTasksInfoResponse, so the check relies
				// on the client passing the type registered for this route.
				var res = msg as RewardTasksInfoResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public AcceptRewardTaskResponse lastAcceptRewardTaskResponse { get { return _socket.GetLastResponse<AcceptRewardTaskResponse>(); } }
		public void acceptRewardTaskRequest(int rewardIndex, Action<PomeloException, AcceptRewardTaskResponse> cb, System.Object option = null)
		{
			var request = new AcceptRewardTaskRequest();
			// rewardIndex is copied into the request with no range check here, so any int,
			// negative or zero included, is sent as given.
			request.rewardIndex = rewardIndex;
			_socket.request<AcceptRewardTaskResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as AcceptRewardTaskResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public RefreshRewardTaskResponse lastRefreshRewardTaskResponse { get { return _socket.GetLastResponse<RefreshRewardTaskResponse>(); } }
		public void refreshRewardTaskRequest(int rewardIndex, Action<PomeloException, RefreshRewardTaskResponse> cb, System.Object option = null)
		{
			var request = new RefreshRewardTaskRequest();
			request.rewardIndex = rewardIndex;
			_socket.request<RefreshRewardTaskResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as RefreshRewardTaskResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetTaskRewardResponse lastGetTaskRewardResponse { get { return _socket.GetLastResponse<GetTaskRewardResponse>(); } }
		/// <summary>
		/// Same shape as the other reward calls: one int field set, then the same code 200 check.
		/// </summary>
		public void getTaskRewardRequest(int rewardIndex, Action<PomeloException, GetTaskRewardResponse> cb, System.Object option = null)
		{
			var request = new GetTaskRewardRequest();
			request.rewardIndex = rewardIndex;
			_socket.request<GetTaskRewardResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetTaskRewardResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public CompleteFindItemTaskResponse lastCompleteFindItemTaskResponse { get { return _socket.GetLastResponse<CompleteFindItemTaskResponse>(); } }
		public void completeFindItemTaskRequest(int rewardIndex, Action<PomeloException, CompleteFindItemTaskResponse> cb, System.Object option = null)
		{
			var request = new CompleteFindItemTaskRequest();
			request.rewardIndex = rewardIndex;
			_socket.request<CompleteFindItemTaskResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as CompleteFindItemTaskResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetTaskItemResponse lastGetTaskItemResponse { get { return _socket.GetLastResponse<GetTaskItemResponse>(); } }
		public void getTaskItemRequest(int rewardIndex, Action<PomeloException, GetTaskItemResponse> cb, System.Object option = null)
		{
			var request = new GetTaskItemRequest();
			request.rewardIndex = rewardIndex;
			_socket.request<GetTaskItemResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetTaskItemResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public SubmitTaskItemResponse lastSubmitTaskItemResponse { get { return _socket.GetLastResponse<SubmitTaskItemResponse>(); } }
		/// <summary>
		/// This is the only reward call with two fields; item is copied as given, null or empty
		/// included, since nothing here checks it.
		/// </summary>
		public void submitTaskItemRequest(int rewardIndex, string item, Action<PomeloException, SubmitTaskItemResponse> cb, System.Object option = null)
		{
			var request = new SubmitTaskItemRequest();
			request.rewardIndex = rewardIndex;
			request.item = item;
			_socket.request<SubmitTaskItemResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as SubmitTaskItemResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
	}
}
