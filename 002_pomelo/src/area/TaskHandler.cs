/*
 * Exposes the area server's task routes on one shared PomeloClient: eight request and response
 * calls and five server pushes. The static constructor registers push routes with their message
 * type, and request routes with their request and response types, before the type is first used.
 * Request methods build the request, copy the arguments in, and hand it to _socket.request. They
 * pass along a success check that accepts code 200 only, plus cb and option. The on...Push methods
 * hand one callback per push type to listen_once. Replies are read back through the last...
 * properties, which ask the client rather than keeping a copy here.
 */
using System;
using Pomelo.DotNetClient;
using System.Collections.Generic;

namespace pomelo.area
{
	public class TaskHandler
	{
		private PomeloClient _socket;
		/// <summary>
		/// The runtime runs this once per type, so a TaskHandler method can never send to or listen
		/// on a route that is not yet registered.
		/// </summary>
		static TaskHandler()
		{
			// Push routes are registered with a single type, as they carry no request object.
			EventTypes.RegistPushType("area.taskPush.taskListPush", typeof(TaskListPush));
			EventTypes.RegistPushType("area.taskPush.taskUpdatePush", typeof(TaskUpdatePush));
			EventTypes.RegistPushType("area.taskPush.taskUnitPush", typeof(TaskUnitPush));
			EventTypes.RegistPushType("area.taskPush.epicTaskListPush", typeof(EpicTaskListPush));
			EventTypes.RegistPushType("area.taskPush.epicTaskUpdatePush", typeof(EpicTaskUpdatePush));
			EventTypes.RegistRequestType("area.taskHandler.saveUnitRequest", typeof(SaveUnitRequest), typeof(SaveUnitResponse));
			EventTypes.RegistRequestType("area.taskHandler.deliveryTaskRequest", typeof(DeliveryTaskRequest), typeof(DeliveryTaskResponse));
			EventTypes.RegistRequestType("area.taskHandler.getTaskPetInfoRequest", typeof(GetTaskPetInfoRequest), typeof(GetTaskPetInfoResponse));
			EventTypes.RegistRequestType("area.taskHandler.selectTaskPetRequest", typeof(SelectTaskPetRequest), typeof(SelectTaskPetResponse));
			// The route name says receiveEpicReward while the types are ReceiveEpicRequest and
			// ReceiveEpicResponse; search by type when tracing this call.
			EventTypes.RegistRequestType("area.taskHandler.receiveEpicRewardRequest", typeof(ReceiveEpicRequest), typeof(ReceiveEpicResponse));
			EventTypes.RegistRequestType("area.taskHandler.finishTaskRequest", typeof(FinishTaskRequest), typeof(FinishTaskResponse));
			EventTypes.RegistRequestType("area.taskHandler.getMainTaskItemRequest", typeof(GetMainTaskItemRequest), typeof(GetMainTaskItemResponse));
			EventTypes.RegistRequestType("area.taskHandler.submitMainTaskItemRequest", typeof(SubmitMainTaskItemRequest), typeof(SubmitMainTaskItemResponse));
			EventTypes.RegistRequestType("area.taskHandler.getMainTaskStateRequest", typeof(GetMainTaskStateRequest), typeof(GetMainTaskStateResponse));
		}
		public TaskHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		/// <summary>
		/// Fetched from the client by type on each read; the handler stores nothing itself.
		/// </summary>
		public SaveUnitResponse lastSaveUnitResponse { get { return _socket.GetLastResponse<SaveUnitResponse>(); } }
		/// <summary>
		/// unit_id is a string, unlike the int task ids of the other calls; it goes out unchecked.
		/// </summary>
		public void saveUnitRequest(string unit_id, Action<PomeloException, SaveUnitResponse> cb, System.Object option = null)
		{
			var request = new SaveUnitRequest();
			request.unit_id = unit_id;
			// Both out values must be set before the lambda returns; code 200 yields true, and any
			// other code, for example 404, yields false with that code and message still passed
			// out.
			_socket.request<SaveUnitResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				// 'as' yields null if msg is not a SaveUnitResponse, so this relies on the client
				// handing over the type registered for the route.
				var res = msg as SaveUnitResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public DeliveryTaskResponse lastDeliveryTaskResponse { get { return _socket.GetLastResponse<DeliveryTaskResponse>(); } }
		public void deliveryTaskRequest(int c2s_taskId, Action<PomeloException, DeliveryTaskResponse> cb, System.Object option = null)
		{
			var request = new DeliveryTaskRequest();
			request.c2s_taskId = c2s_taskId;
			_socket.request<DeliveryTaskResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as DeliveryTaskResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetTaskPetInfoResponse lastGetTaskPetInfoResponse { get { return _socket.GetLastResponse<GetTaskPetInfoResponse>(); } }
		public void getTaskPetInfoRequest(int c2s_taskId, Action<PomeloException, GetTaskPetInfoResponse> cb, System.Object option = null)
		{
			var request = new GetTaskPetInfoRequest();
			request.c2s_taskId = c2s_taskId;
			_socket.request<GetTaskPetInfoResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetTaskPetInfoResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public SelectTaskPetResponse lastSelectTaskPetResponse { get { return _socket.GetLastResponse<SelectTaskPetResponse>(); } }
		/// <summary>
		/// Both ids are ints, so swapping the two arguments at a call site compiles without error;
		/// each is copied to the field of the same name.
		/// </summary>
		public void selectTaskPetRequest(int c2s_taskId, int c2s_petId, Action<PomeloException, SelectTaskPetResponse> cb, System.Object option = null)
		{
			var request = new SelectTaskPetRequest();
			request.c2s_taskId = c2s_taskId;
			request.c2s_petId = c2s_petId;
			_socket.request<SelectTaskPetResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as SelectTaskPetResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public ReceiveEpicResponse lastReceiveEpicResponse { get { return _socket.GetLastResponse<ReceiveEpicResponse>(); } }
		/// <summary>
		/// epicId is the only key here not prefixed c2s_; it is copied without a check.
		/// </summary>
		public void receiveEpicRewardRequest(int epicId, Action<PomeloException, ReceiveEpicResponse> cb, System.Object option = null)
		{
			var request = new ReceiveEpicRequest();
			request.epicId = epicId;
			_socket.request<ReceiveEpicResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as ReceiveEpicResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public FinishTaskResponse lastFinishTaskResponse { get { return _socket.GetLastResponse<FinishTaskResponse>(); } }
		public void finishTaskRequest(int c2s_taskId, Action<PomeloException, FinishTaskResponse> cb, System.Object option = null)
		{
			var request = new FinishTaskRequest();
			request.c2s_taskId = c2s_taskId;
			_socket.request<FinishTaskResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as FinishTaskResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetMainTaskItemResponse lastGetMainTaskItemResponse { get { return _socket.GetLastResponse<GetMainTaskItemResponse>(); } }
		public void getMainTaskItemRequest(int c2s_taskId, Action<PomeloException, GetMainTaskItemResponse> cb, System.Object option = null)
		{
			var request = new GetMainTaskItemRequest();
			request.c2s_taskId = c2s_taskId;
			_socket.request<GetMainTaskItemResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetMainTaskItemResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public SubmitMainTaskItemResponse lastSubmitMainTaskItemResponse { get { return _socket.GetLastResponse<SubmitMainTaskItemResponse>(); } }
		/// <summary>
		/// items is copied into the request's own list, and AddRange throws ArgumentNullException
		/// for a null items before anything is sent.
		/// </summary>
		public void submitMainTaskItemRequest(int c2s_taskId, List<int> items, Action<PomeloException, SubmitMainTaskItemResponse> cb, System.Object option = null)
		{
			var request = new SubmitMainTaskItemRequest();
			request.c2s_taskId = c2s_taskId;
			// AddRange copies the ints, so later changes to the caller's list do not reach this
			// request.
			request.items.AddRange(items);
			_socket.request<SubmitMainTaskItemResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as SubmitMainTaskItemResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetMainTaskStateResponse lastGetMainTaskStateResponse { get { return _socket.GetLastResponse<GetMainTaskStateResponse>(); } }
		/// <summary>
		/// Same pattern as getMainTaskItemRequest: the task id is set and the same code 200 check
		/// is applied.
		/// </summary>
		public void getMainTaskStateRequest(int c2s_taskId, Action<PomeloException, GetMainTaskStateResponse> cb, System.Object option = null)
		{
			var request = new GetMainTaskStateRequest();
			request.c2s_taskId = c2s_taskId;
			_socket.request<GetMainTaskStateResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetMainTaskStateResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// cb goes to listen_once unchanged, with no wrapper and no code check, as pushes carry no
		/// s2c_code test here.
		/// </summary>
		public void onTaskListPush(Action<TaskListPush> cb)
		{
			this._socket.listen_once<TaskListPush>(cb);
		}
		public void onTaskUpdatePush(Action<TaskUpdatePush> cb)
		{
			this._socket.listen_once<TaskUpdatePush>(cb);
		}
		public void onTaskUnitPush(Action<TaskUnitPush> cb)
		{
			this._socket.listen_once<TaskUnitPush>(cb);
		}
		public void onEpicTaskListPush(Action<EpicTaskListPush> cb)
		{
			this._socket.listen_once<EpicTaskListPush>(cb);
		}
		/// <summary>
		/// Like the other push methods, this only forwards cb; decoding uses the type registered
		/// for epicTaskUpdatePush in the static constructor.
		/// </summary>
		public void onEpicTaskUpdatePush(Action<EpicTaskUpdatePush> cb)
		{
			this._socket.listen_once<EpicTaskUpdatePush>(cb);
		}
	}
}
