/*
 * Gives game code a typed client for the pet routes of the "area" server: pets, eggs, skills,
 * refining, experience, growth and aptitude items, exploration tasks and the star array. A static
 * constructor first registers each route string in EventTypes, either with a request/response type
 * pair or with a push type. Each request method builds a new request object, copies its arguments
 * into it and hands it to the PomeloClient together with a static validator and the caller's
 * callback. The validator counts a response as successful only when its s2c_code is 200. The
 * last... properties read responses back from the client by type, and the on... methods pass push
 * listeners to it; the injected client is the only state an instance holds.
 */
using System;
using Pomelo.DotNetClient;
using System.Collections.Generic;


namespace pomelo.area
{
	/// <summary>
	/// Stateless facade over one PomeloClient: every member either forwards to the client or builds
	/// a message for it, so two handlers built on the same client see the same last-response data
	/// and feed the same client.
	/// </summary>
	public class PetHandler
	{
		/// <summary>
		/// Injected once by the constructor and never reassigned; every property, request and
		/// listener method goes through it.
		/// </summary>
		private PomeloClient _socket;
		/// <summary>
		/// Stores the client without checking it; a null socket is accepted here and only fails
		/// later, with a NullReferenceException, on the first property, request or listener call.
		/// </summary>
		public PetHandler(PomeloClient socket) {
			_socket = socket;
		}

		/// <summary>
		/// Keeps no copy of its own: each read asks the client for the response stored under this
		/// type argument, so the value can change between two reads as new responses of that type
		/// arrive.
		/// </summary>
		public GetPetListResponse lastGetPetListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetListResponse>();
			}
		}
		/// <summary>
		/// Same pattern as the other last... properties: a single generic lookup on the client,
		/// with the response class as the key.
		/// </summary>
		public GetPetEggListResponse lastGetPetEggListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetEggListResponse>();
			}
		}
		public UsePetEggResponse lastUsePetEggResponse
		{
			get{
				return _socket.GetLastResponse<UsePetEggResponse>();
			}
		}
		public AddPetCarryCountResponse lastAddPetCarryCountResponse
		{
			get{
				return _socket.GetLastResponse<AddPetCarryCountResponse>();
			}
		}
		public ChangePetNicknameResponse lastChangePetNicknameResponse
		{
			get{
				return _socket.GetLastResponse<ChangePetNicknameResponse>();
			}
		}
		public LearnPetSkillResponse lastLearnPetSkillResponse
		{
			get{
				return _socket.GetLastResponse<LearnPetSkillResponse>();
			}
		}
		public GiveUpPetSkillResponse lastGiveUpPetSkillResponse
		{
			get{
				return _socket.GetLastResponse<GiveUpPetSkillResponse>();
			}
		}
		public UsePetResponse lastUsePetResponse
		{
			get{
				return _socket.GetLastResponse<UsePetResponse>();
			}
		}
		public GiveUpPetResponse lastGiveUpPetResponse
		{
			get{
				return _socket.GetLastResponse<GiveUpPetResponse>();
			}
		}
		public RefinePetResponse lastRefinePetResponse
		{
			get{
				return _socket.GetLastResponse<RefinePetResponse>();
			}
		}
		public UsePetRefineResponse lastUsePetRefineResponse
		{
			get{
				return _socket.GetLastResponse<UsePetRefineResponse>();
			}
		}
		public UsePetExpItemResponse lastUsePetExpItemResponse
		{
			get{
				return _socket.GetLastResponse<UsePetExpItemResponse>();
			}
		}
		public GetPetExpItemListResponse lastGetPetExpItemListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetExpItemListResponse>();
			}
		}
		public GetPetSkillItemListResponse lastGetPetSkillItemListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetSkillItemListResponse>();
			}
		}
		public GetPetInfoListResponse lastGetPetInfoListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetInfoListResponse>();
			}
		}
		public GetPetSkillInfoListResponse lastGetPetSkillInfoListResponse
		{
			get{
				return _socket.GetLastResponse<GetPetSkillInfoListResponse>();
			}
		}
		public GetPetResponse lastGetPetResponse
		{
			get{
				return _socket.GetLastResponse<GetPetResponse>();
			}
		}
		public OpenDevelopSkillResponse lastOpenDevelopSkillResponse
		{
			get{
				return _socket.GetLastResponse<OpenDevelopSkillResponse>();
			}
		}
		/// <summary>
		/// The response type here starts in lower case (developPetSkillResponse), unlike its
		/// neighbours; it pairs with developSkillRequest and its route registration.
		/// </summary>
		public developPetSkillResponse lastdevelopPetSkillResponse
		{
			get{
				return _socket.GetLastResponse<developPetSkillResponse>();
			}
		}
		public OneKeyDevelopPetSkillResponse lastOneKeyDevelopPetSkillResponse
		{
			get{
				return _socket.GetLastResponse<OneKeyDevelopPetSkillResponse>();
			}
		}
		public UsePetGrowthItemResponse lastUsePetGrowthItemResponse
		{
			get{
				return _socket.GetLastResponse<UsePetGrowthItemResponse>();
			}
		}
		public UsePetAptitudeItemResponse lastUsePetAptitudeItemResponse
		{
			get{
				return _socket.GetLastResponse<UsePetAptitudeItemResponse>();
			}
		}
		public GetExploreTaskListResponse lastGetExploreTaskListResponse
		{
			get{
				return _socket.GetLastResponse<GetExploreTaskListResponse>();
			}
		}
		public GetCandidatePetListForExploreResponse lastGetCandidatePetListForExploreResponse
		{
			get{
				return _socket.GetLastResponse<GetCandidatePetListForExploreResponse>();
			}
		}
		public BeginExploreTaskResponse lastBeginExploreTaskResponse
		{
			get{
				return _socket.GetLastResponse<BeginExploreTaskResponse>();
			}
		}
		public EndExploreTaskResponse lastEndExploreTaskResponse
		{
			get{
				return _socket.GetLastResponse<EndExploreTaskResponse>();
			}
		}
		public GetStarArrayInfoResponse lastGetStarArrayInfoResponse
		{
			get{
				return _socket.GetLastResponse<GetStarArrayInfoResponse>();
			}
		}
		public StarArrayEmbattleResponse lastStarArrayEmbattleResponse
		{
			get{
				return _socket.GetLastResponse<StarArrayEmbattleResponse>();
			}
		}
		public StarArrayOutBattleResponse lastStarArrayOutBattleResponse
		{
			get{
				return _socket.GetLastResponse<StarArrayOutBattleResponse>();
			}
		}
		public StarArrayUnlockResponse lastStarArrayUnlockResponse
		{
			get{
				return _socket.GetLastResponse<StarArrayUnlockResponse>();
			}
		}
		public StarArrayOneKeyEmbattleResponse lastStarArrayOneKeyEmbattleResponse
		{
			get{
				return _socket.GetLastResponse<StarArrayOneKeyEmbattleResponse>();
			}
		}
		public PetOneKeyEatExpResponse lastPetOneKeyEatExpResponse
		{
			get{
				return _socket.GetLastResponse<PetOneKeyEatExpResponse>();
			}
		}
		public StarArrayOneKeyOutBattleResponse lastStarArrayOneKeyOutBattleResponse
		{
			get{
				return _socket.GetLastResponse<StarArrayOneKeyOutBattleResponse>();
			}
		}
		/// <summary>
		/// Last of the lookup properties; each response type whose request has a method below has a
		/// matching property here.
		/// </summary>
		public PetClosedModuleResponse lastPetClosedModuleResponse
		{
			get{
				return _socket.GetLastResponse<PetClosedModuleResponse>();
			}
		}

		/// <summary>
		/// Builds a fresh GetPetListRequest per call, so concurrent calls share no request object;
		/// id is copied without range checks, leaving validation to the server.
		/// </summary>
		public void getPetListRequest(int id, Action<PomeloException, GetPetListResponse> cb, object option = null) {
					var req = new GetPetListRequest();
			req.id = id;
			// The validator is passed as a static method group; option is forwarded as given, null
			// by default, and cb later receives a PomeloException and the typed response.
			_socket.request<GetPetListResponse>(req, GetPetListResponseValidater, cb, option);
		}
		/// <summary>
		/// Takes no arguments, so the request object is sent as constructed.
		/// </summary>
		public void getPetEggListRequest(Action<PomeloException, GetPetEggListResponse> cb, object option = null) {
					var req = new GetPetEggListRequest();
			_socket.request<GetPetEggListResponse>(req, GetPetEggListResponseValidater, cb, option);
		}
		/// <summary>
		/// egg_item is copied as given; whether that item exists is not checked on the client side.
		/// </summary>
		public void usePetEggRequest(int egg_item, Action<PomeloException, UsePetEggResponse> cb, object option = null) {
					var req = new UsePetEggRequest();
			req.egg_item = egg_item;
			_socket.request<UsePetEggResponse>(req, UsePetEggResponseValidater, cb, option);
		}
		/// <summary>
		/// Like the other argument-free requests, the only inputs are the callback and the
		/// pass-through option.
		/// </summary>
		public void addPetCarryCountRequest(Action<PomeloException, AddPetCarryCountResponse> cb, object option = null) {
					var req = new AddPetCarryCountRequest();
			_socket.request<AddPetCarryCountResponse>(req, AddPetCarryCountResponseValidater, cb, option);
		}
		/// <summary>
		/// pet_name is copied unchanged: no trimming, length or null check happens here, so an
		/// empty or null name reaches the request object as is.
		/// </summary>
		public void changePetNicknameRequest(int pet_pos, string pet_name, Action<PomeloException, ChangePetNicknameResponse> cb, object option = null) {
					var req = new ChangePetNicknameRequest();
			req.pet_pos = pet_pos;
			req.pet_name = pet_name;
			_socket.request<ChangePetNicknameResponse>(req, ChangePetNicknameResponseValidater, cb, option);
		}
		/// <summary>
		/// pet_pos picks the pet and skill_item the item to learn from; both travel unchecked.
		/// </summary>
		public void learnPetSkillRequest(int pet_pos, int skill_item, Action<PomeloException, LearnPetSkillResponse> cb, object option = null) {
					var req = new LearnPetSkillRequest();
			req.pet_pos = pet_pos;
			req.skill_item = skill_item;
			_socket.request<LearnPetSkillResponse>(req, LearnPetSkillResponseValidater, cb, option);
		}
		/// <summary>
		/// Two positions are sent, pet_pos for the pet and skill_pos for the skill on it; the
		/// method does not check that either is in range.
		/// </summary>
		public void giveUpPetSkillRequest(int pet_pos, int skill_pos, Action<PomeloException, GiveUpPetSkillResponse> cb, object option = null) {
					var req = new GiveUpPetSkillRequest();
			req.pet_pos = pet_pos;
			req.skill_pos = skill_pos;
			_socket.request<GiveUpPetSkillResponse>(req, GiveUpPetSkillResponseValidater, cb, option);
		}
		/// <summary>
		/// Sends only the pet position.
		/// </summary>
		public void usePetRequest(int pet_pos, Action<PomeloException, UsePetResponse> cb, object option = null) {
					var req = new UsePetRequest();
			req.pet_pos = pet_pos;
			_socket.request<UsePetResponse>(req, UsePetResponseValidater, cb, option);
		}
		/// <summary>
		/// Same shape as usePetRequest, but with its own request type and route.
		/// </summary>
		public void giveUpPetRequest(int pet_pos, Action<PomeloException, GiveUpPetResponse> cb, object option = null) {
					var req = new GiveUpPetRequest();
			req.pet_pos = pet_pos;
			_socket.request<GiveUpPetResponse>(req, GiveUpPetResponseValidater, cb, option);
		}
		/// <summary>
		/// count is forwarded exactly as given; zero or negative values are not rejected here.
		/// </summary>
		public void refinePetRequest(int pet_pos, int count, Action<PomeloException, RefinePetResponse> cb, object option = null) {
					var req = new RefinePetRequest();
			req.pet_pos = pet_pos;
			req.count = count;
			_socket.request<RefinePetResponse>(req, RefinePetResponseValidater, cb, option);
		}
		/// <summary>
		/// Sends only pet_pos.
		/// </summary>
		public void usePetRefineRequest(int pet_pos, Action<PomeloException, UsePetRefineResponse> cb, object option = null) {
					var req = new UsePetRefineRequest();
			req.pet_pos = pet_pos;
			_socket.request<UsePetRefineResponse>(req, UsePetRefineResponseValidater, cb, option);
		}
		/// <summary>
		/// Three independent ints are copied into the request: target pet, experience item and how
		/// many to use; item_count, like count elsewhere, gets no bounds check.
		/// </summary>
		public void usePetExpItemRequest(int pet_pos, int exp_item, int item_count, Action<PomeloException, UsePetExpItemResponse> cb, object option = null) {
					var req = new UsePetExpItemRequest();
			req.pet_pos = pet_pos;
			req.exp_item = exp_item;
			req.item_count = item_count;
			_socket.request<UsePetExpItemResponse>(req, UsePetExpItemResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless list query.
		/// </summary>
		public void getPetExpItemListRequest(Action<PomeloException, GetPetExpItemListResponse> cb, object option = null) {
					var req = new GetPetExpItemListRequest();
			_socket.request<GetPetExpItemListResponse>(req, GetPetExpItemListResponseValidater, cb, option);
		}
		/// <summary>
		/// Unlike the experience item list, this query is scoped to one pet through pet_pos.
		/// </summary>
		public void getPetSkillItemListRequest(int pet_pos, Action<PomeloException, GetPetSkillItemListResponse> cb, object option = null) {
					var req = new GetPetSkillItemListRequest();
			req.pet_pos = pet_pos;
			_socket.request<GetPetSkillItemListResponse>(req, GetPetSkillItemListResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless, like the skill info list request that follows.
		/// </summary>
		public void getPetInfoListRequest(Action<PomeloException, GetPetInfoListResponse> cb, object option = null) {
					var req = new GetPetInfoListRequest();
			_socket.request<GetPetInfoListResponse>(req, GetPetInfoListResponseValidater, cb, option);
		}
		public void getPetSkillInfoListRequest(Action<PomeloException, GetPetSkillInfoListResponse> cb, object option = null) {
					var req = new GetPetSkillInfoListRequest();
			_socket.request<GetPetSkillInfoListResponse>(req, GetPetSkillInfoListResponseValidater, cb, option);
		}
		/// <summary>
		/// Fetches one pet by its position.
		/// </summary>
		public void getPetRequest(int pet_pos, Action<PomeloException, GetPetResponse> cb, object option = null) {
					var req = new GetPetRequest();
			req.pet_pos = pet_pos;
			_socket.request<GetPetResponse>(req, GetPetResponseValidater, cb, option);
		}
		/// <summary>
		/// Carries pet_pos and skill_pos only; developSkillRequest adds a skill_item to the same
		/// pair.
		/// </summary>
		public void openDevelopSkillRequest(int pet_pos, int skill_pos, Action<PomeloException, OpenDevelopSkillResponse> cb, object option = null) {
					var req = new OpenDevelopSkillRequest();
			req.pet_pos = pet_pos;
			req.skill_pos = skill_pos;
			_socket.request<OpenDevelopSkillResponse>(req, OpenDevelopSkillResponseValidater, cb, option);
		}
		/// <summary>
		/// The public method and its route are named developSkillRequest while its request and
		/// response types are named developPetSkill...; renaming either side means updating the
		/// matching registration in the static constructor too.
		/// </summary>
		public void developSkillRequest(int pet_pos, int skill_pos, int skill_item, Action<PomeloException, developPetSkillResponse> cb, object option = null) {
					var req = new developPetSkillRequest();
			req.pet_pos = pet_pos;
			req.skill_pos = skill_pos;
			req.skill_item = skill_item;
			_socket.request<developPetSkillResponse>(req, developPetSkillResponseValidater, cb, option);
		}
		/// <summary>
		/// Same pet_pos and skill_pos pair as the single develop call, with no item argument.
		/// </summary>
		public void oneKeyDevelopPetSkillRequest(int pet_pos, int skill_pos, Action<PomeloException, OneKeyDevelopPetSkillResponse> cb, object option = null) {
					var req = new OneKeyDevelopPetSkillRequest();
			req.pet_pos = pet_pos;
			req.skill_pos = skill_pos;
			_socket.request<OneKeyDevelopPetSkillResponse>(req, OneKeyDevelopPetSkillResponseValidater, cb, option);
		}
		/// <summary>
		/// count is passed through unchecked, like the aptitude variant below.
		/// </summary>
		public void usePetGrowthItemRequest(int pet_pos, int count, Action<PomeloException, UsePetGrowthItemResponse> cb, object option = null) {
					var req = new UsePetGrowthItemRequest();
			req.pet_pos = pet_pos;
			req.count = count;
			_socket.request<UsePetGrowthItemResponse>(req, UsePetGrowthItemResponseValidater, cb, option);
		}
		/// <summary>
		/// Same shape as the growth item request, but with its own request type and route.
		/// </summary>
		public void usePetAptitudeItemRequest(int pet_pos, int count, Action<PomeloException, UsePetAptitudeItemResponse> cb, object option = null) {
					var req = new UsePetAptitudeItemRequest();
			req.pet_pos = pet_pos;
			req.count = count;
			_socket.request<UsePetAptitudeItemResponse>(req, UsePetAptitudeItemResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless; its task ids are what the other explore methods take as taskId.
		/// </summary>
		public void getExploreTaskListRequest(Action<PomeloException, GetExploreTaskListResponse> cb, object option = null) {
					var req = new GetExploreTaskListRequest();
			_socket.request<GetExploreTaskListResponse>(req, GetExploreTaskListResponseValidater, cb, option);
		}
		/// <summary>
		/// Field names switch to camelCase (taskId) in the explore and star array requests; the
		/// assignments must match the request classes' own field names.
		/// </summary>
		public void getCandidatePetListForExploreRequest(int taskId, Action<PomeloException, GetCandidatePetListForExploreResponse> cb, object option = null) {
					var req = new GetCandidatePetListForExploreRequest();
			req.taskId = taskId;
			_socket.request<GetCandidatePetListForExploreResponse>(req, GetCandidatePetListForExploreResponseValidater, cb, option);
		}
		/// <summary>
		/// Takes a task id plus a list of pet positions, the only request here with a collection
		/// argument.
		/// </summary>
		public void beginExploreTaskRequest(int taskId, List<int> petPosArray, Action<PomeloException, BeginExploreTaskResponse> cb, object option = null) {
					var req = new BeginExploreTaskRequest();
			req.taskId = taskId;
			// The caller's entries are appended to the request's own petPosArray rather than
			// replacing it, so the request object keeps its own collection; duplicate positions
			// are kept as given.
			req.petPosArray.AddRange(petPosArray);
			_socket.request<BeginExploreTaskResponse>(req, BeginExploreTaskResponseValidater, cb, option);
		}
		/// <summary>
		/// Sends only the task id.
		/// </summary>
		public void endExploreTaskRequest(int taskId, Action<PomeloException, EndExploreTaskResponse> cb, object option = null) {
					var req = new EndExploreTaskRequest();
			req.taskId = taskId;
			_socket.request<EndExploreTaskResponse>(req, EndExploreTaskResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless query for the star array state.
		/// </summary>
		public void getStarArrayInfoRequest(Action<PomeloException, GetStarArrayInfoResponse> cb, object option = null) {
					var req = new GetStarArrayInfoRequest();
			_socket.request<GetStarArrayInfoResponse>(req, GetStarArrayInfoResponseValidater, cb, option);
		}
		/// <summary>
		/// Carries both the pet (petPos) and the target slot (arrayPos); neither is range-checked.
		/// </summary>
		public void starArrayEmbattleRequest(int petPos, int arrayPos, Action<PomeloException, StarArrayEmbattleResponse> cb, object option = null) {
					var req = new StarArrayEmbattleRequest();
			req.petPos = petPos;
			req.arrayPos = arrayPos;
			_socket.request<StarArrayEmbattleResponse>(req, StarArrayEmbattleResponseValidater, cb, option);
		}
		/// <summary>
		/// Needs only the slot, not the pet.
		/// </summary>
		public void starArrayOutBattleRequest(int arrayPos, Action<PomeloException, StarArrayOutBattleResponse> cb, object option = null) {
					var req = new StarArrayOutBattleRequest();
			req.arrayPos = arrayPos;
			_socket.request<StarArrayOutBattleResponse>(req, StarArrayOutBattleResponseValidater, cb, option);
		}
		/// <summary>
		/// Also keyed by arrayPos alone.
		/// </summary>
		public void starArrayUnlockRequest(int arrayPos, Action<PomeloException, StarArrayUnlockResponse> cb, object option = null) {
					var req = new StarArrayUnlockRequest();
			req.arrayPos = arrayPos;
			_socket.request<StarArrayUnlockResponse>(req, StarArrayUnlockResponseValidater, cb, option);
		}
		/// <summary>
		/// One-key variant: no position arguments at all.
		/// </summary>
		public void starArrayOneKeyEmbattleRequest(Action<PomeloException, StarArrayOneKeyEmbattleResponse> cb, object option = null) {
					var req = new StarArrayOneKeyEmbattleRequest();
			_socket.request<StarArrayOneKeyEmbattleResponse>(req, StarArrayOneKeyEmbattleResponseValidater, cb, option);
		}
		/// <summary>
		/// The single field is named pos, not pet_pos or petPos, and must be set under that name.
		/// </summary>
		public void petOneKeyEatExpRequest(int pos, Action<PomeloException, PetOneKeyEatExpResponse> cb, object option = null) {
					var req = new PetOneKeyEatExpRequest();
			req.pos = pos;
			_socket.request<PetOneKeyEatExpResponse>(req, PetOneKeyEatExpResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless counterpart of starArrayOneKeyEmbattleRequest.
		/// </summary>
		public void starArrayOneKeyOutBattleRequest(Action<PomeloException, StarArrayOneKeyOutBattleResponse> cb, object option = null) {
					var req = new StarArrayOneKeyOutBattleRequest();
			_socket.request<StarArrayOneKeyOutBattleResponse>(req, StarArrayOneKeyOutBattleResponseValidater, cb, option);
		}
		/// <summary>
		/// Parameterless, and the last request method; its route is the final registration in the
		/// static constructor.
		/// </summary>
		public void petClosedModuleRequest(Action<PomeloException, PetClosedModuleResponse> cb, object option = null) {
					var req = new PetClosedModuleRequest();
			_socket.request<PetClosedModuleResponse>(req, PetClosedModuleResponseValidater, cb, option);
		}

		/// <summary>
		/// Hands cb to the client's listen_once for this push type; the handler keeps no reference
		/// to the callback, so any re-registration is up to the caller.
		/// </summary>
		public void onUpdateUsedPetPush(Action<UpdateUsedPetPush> cb) {
						_socket.listen_once<UpdateUsedPetPush>(cb);
		}
		
		public void onAddPetPush(Action<AddPetPush> cb) {
						_socket.listen_once<AddPetPush>(cb);
		}
		
		/// <summary>
		/// Same forwarding pattern as the other on... methods; only the push type argument differs.
		/// </summary>
		public void onDelPetPush(Action<DelPetPush> cb) {
						_socket.listen_once<DelPetPush>(cb);
		}
		
		public void onUpdatePetLevelPush(Action<UpdatePetLevelPush> cb) {
						_socket.listen_once<UpdatePetLevelPush>(cb);
		}
		
		public void onUpdatePetNicknamePush(Action<UpdatePetNicknamePush> cb) {
						_socket.listen_once<UpdatePetNicknamePush>(cb);
		}
		
		/// <summary>
		/// The listener receives the typed push object, not a raw message.
		/// </summary>
		public void onUpdatePetSkillPush(Action<UpdatePetSkillPush> cb) {
						_socket.listen_once<UpdatePetSkillPush>(cb);
		}
		
		public void onUpdatePetRefinePush(Action<UpdatePetRefinePush> cb) {
						_socket.listen_once<UpdatePetRefinePush>(cb);
		}
		
		public void onUpdatePetCarryCountPush(Action<UpdatePetCarryCountPush> cb) {
						_socket.listen_once<UpdatePetCarryCountPush>(cb);
		}
		
		/// <summary>
		/// Last listener method; each on... method has a matching push registration in the static
		/// constructor.
		/// </summary>
		public void onUpdatePetSceneInfoPush(Action<UpdatePetSceneInfoPush> cb) {
						_socket.listen_once<UpdatePetSceneInfoPush>(cb);
		}
		

				/// <summary>
				/// Runs once, before the first instance is created or any static member is used, so
				/// every route-to-type mapping is in EventTypes before a request is sent or a
				/// listener is set up from this class.
				/// </summary>
				static PetHandler()
				{
                                               // Push routes are registered with a single type
                                               // each, since the server sends them without a client
                                               // request; each of these types has an on... method
                                               // above.
                                               EventTypes.RegistPushType("area.petPush.updateUsedPetPush", typeof(UpdateUsedPetPush));
                       EventTypes.RegistPushType("area.petPush.addPetPush", typeof(AddPetPush));
                       EventTypes.RegistPushType("area.petPush.delPetPush", typeof(DelPetPush));
                       EventTypes.RegistPushType("area.petPush.updatePetLevelPush", typeof(UpdatePetLevelPush));
                       EventTypes.RegistPushType("area.petPush.updatePetNicknamePush", typeof(UpdatePetNicknamePush));
                       EventTypes.RegistPushType("area.petPush.updatePetSkillPush", typeof(UpdatePetSkillPush));
                       EventTypes.RegistPushType("area.petPush.updatePetRefinePush", typeof(UpdatePetRefinePush));
                       EventTypes.RegistPushType("area.petPush.updatePetCarryCountPush", typeof(UpdatePetCarryCountPush));
                       EventTypes.RegistPushType("area.petPush.updatePetSceneInfoPush", typeof(UpdatePetSceneInfoPush));
                       // Request routes are registered with both a request and a response type, so
                       // a route string links the outgoing message class to the class its reply
                       // decodes into.
                       EventTypes.RegistRequestType("area.petHandler.getPetListRequest", typeof(GetPetListRequest), typeof(GetPetListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetEggListRequest", typeof(GetPetEggListRequest), typeof(GetPetEggListResponse));
                       EventTypes.RegistRequestType("area.petHandler.usePetEggRequest", typeof(UsePetEggRequest), typeof(UsePetEggResponse));
                       EventTypes.RegistRequestType("area.petHandler.addPetCarryCountRequest", typeof(AddPetCarryCountRequest), typeof(AddPetCarryCountResponse));
                       EventTypes.RegistRequestType("area.petHandler.changePetNicknameRequest", typeof(ChangePetNicknameRequest), typeof(ChangePetNicknameResponse));
                       EventTypes.RegistRequestType("area.petHandler.learnPetSkillRequest", typeof(LearnPetSkillRequest), typeof(LearnPetSkillResponse));
                         EventTypes.RegistRequestType("area.petHandler.giveUpPetSkillRequest", typeof(GiveUpPetSkillRequest), typeof(GiveUpPetSkillResponse));
                         EventTypes.RegistRequestType("area.petHandler.usePetRequest", typeof(UsePetRequest), typeof(UsePetResponse));
                         EventTypes.RegistRequestType("area.petHandler.giveUpPetRequest", typeof(GiveUpPetRequest), typeof(GiveUpPetResponse));
                         EventTypes.RegistRequestType("area.petHandler.refinePetRequest", typeof(RefinePetRequest), typeof(RefinePetResponse));
                         EventTypes.RegistRequestType("area.petHandler.usePetRefineRequest", typeof(UsePetRefineRequest), typeof(UsePetRefineResponse));
                       EventTypes.RegistRequestType("area.petHandler.usePetExpItemRequest", typeof(UsePetExpItemRequest), typeof(UsePetExpItemResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetExpItemListRequest", typeof(GetPetExpItemListRequest), typeof(GetPetExpItemListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetSkillItemListRequest", typeof(GetPetSkillItemListRequest), typeof(GetPetSkillItemListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetInfoListRequest", typeof(GetPetInfoListRequest), typeof(GetPetInfoListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetSkillInfoListRequest", typeof(GetPetSkillInfoListRequest), typeof(GetPetSkillInfoListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getPetRequest", typeof(GetPetRequest), typeof(GetPetResponse));
                       EventTypes.RegistRequestType("area.petHandler.openDevelopSkillRequest", typeof(OpenDevelopSkillRequest), typeof(OpenDevelopSkillResponse));
                       // Here the route name (developSkillRequest) differs from its types
                       // (developPetSkillRequest/Response); lookups by route and by type must both
                       // agree with this line.
                       EventTypes.RegistRequestType("area.petHandler.developSkillRequest", typeof(developPetSkillRequest), typeof(developPetSkillResponse));
                       EventTypes.RegistRequestType("area.petHandler.oneKeyDevelopPetSkillRequest", typeof(OneKeyDevelopPetSkillRequest), typeof(OneKeyDevelopPetSkillResponse));
                       EventTypes.RegistRequestType("area.petHandler.usePetGrowthItemRequest", typeof(UsePetGrowthItemRequest), typeof(UsePetGrowthItemResponse));
                       EventTypes.RegistRequestType("area.petHandler.usePetAptitudeItemRequest", typeof(UsePetAptitudeItemRequest), typeof(UsePetAptitudeItemResponse));
                       EventTypes.RegistRequestType("area.petHandler.getExploreTaskListRequest", typeof(GetExploreTaskListRequest), typeof(GetExploreTaskListResponse));
                       EventTypes.RegistRequestType("area.petHandler.getCandidatePetListForExploreRequest", typeof(GetCandidatePetListForExploreRequest), typeof(GetCandidatePetListForExploreResponse));
                       EventTypes.RegistRequestType("area.petHandler.beginExploreTaskRequest", typeof(BeginExploreTaskRequest), typeof(BeginExploreTaskResponse));
                       EventTypes.RegistRequestType("area.petHandler.endExploreTaskRequest", typeof(EndExploreTaskRequest), typeof(EndExploreTaskResponse));
                       EventTypes.RegistRequestType("area.petHandler.getStarArrayInfoRequest", typeof(GetStarArrayInfoRequest), typeof(GetStarArrayInfoResponse));
                       EventTypes.RegistRequestType("area.petHandler.starArrayEmbattleRequest", typeof(StarArrayEmbattleRequest), typeof(StarArrayEmbattleResponse));
                       EventTypes.RegistRequestType("area.petHandler.starArrayOutBattleRequest", typeof(StarArrayOutBattleRequest), typeof(StarArrayOutBattleResponse));
                       EventTypes.RegistRequestType("area.petHandler.starArrayUnlockRequest", typeof(StarArrayUnlockRequest), typeof(StarArrayUnlockResponse));
                       EventTypes.RegistRequestType("area.petHandler.starArrayOneKeyEmbattleRequest", typeof(StarArrayOneKeyEmbattleRequest), typeof(StarArrayOneKeyEmbattleResponse));
                       EventTypes.RegistRequestType("area.petHandler.petOneKeyEatExpRequest", typeof(PetOneKeyEatExpRequest), typeof(PetOneKeyEatExpResponse));
                       EventTypes.RegistRequestType("area.petHandler.starArrayOneKeyOutBattleRequest", typeof(StarArrayOneKeyOutBattleRequest), typeof(StarArrayOneKeyOutBattleResponse));
                       EventTypes.RegistRequestType("area.petHandler.petClosedModuleRequest", typeof(PetClosedModuleRequest), typeof(PetClosedModuleResponse));
               }
               /// <summary>
               /// Expects msg to be a GetPetListResponse: a null or differently typed msg makes the
               /// as-cast yield null and the field read throw. Both out values are filled on every
               /// path, and success means exactly 200; with s2c_code 404 it returns false and hands
               /// back 404 and its s2c_msg.
               /// </summary>
               private static bool GetPetListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetListResponse rsp = msg as GetPetListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Identical logic to the other validators; only the cast target changes, so a response type
    /// must expose int s2c_code and string s2c_msg.
    /// </summary>
    private static bool GetPetEggListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetEggListResponse rsp = msg as GetPetEggListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Any code other than 200, such as 0 or 201, counts as failure; no other 2xx value is
    /// accepted.
    /// </summary>
    private static bool UsePetEggResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetEggResponse rsp = msg as UsePetEggResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool AddPetCarryCountResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        AddPetCarryCountResponse rsp = msg as AddPetCarryCountResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool ChangePetNicknameResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        ChangePetNicknameResponse rsp = msg as ChangePetNicknameResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool LearnPetSkillResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        LearnPetSkillResponse rsp = msg as LearnPetSkillResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GiveUpPetSkillResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GiveUpPetSkillResponse rsp = msg as GiveUpPetSkillResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// The message is copied even on success, so callers may see a non-empty s2c_msg with code 200.
    /// </summary>
    private static bool UsePetResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetResponse rsp = msg as UsePetResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GiveUpPetResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GiveUpPetResponse rsp = msg as GiveUpPetResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool RefinePetResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        RefinePetResponse rsp = msg as RefinePetResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool UsePetRefineResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetRefineResponse rsp = msg as UsePetRefineResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool UsePetExpItemResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetExpItemResponse rsp = msg as UsePetExpItemResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetPetExpItemListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetExpItemListResponse rsp = msg as GetPetExpItemListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetPetSkillItemListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetSkillItemListResponse rsp = msg as GetPetSkillItemListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetPetInfoListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetInfoListResponse rsp = msg as GetPetInfoListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetPetSkillInfoListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetSkillInfoListResponse rsp = msg as GetPetSkillInfoListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Static and stateless, so it can be shared by all instances and called from any thread the
    /// client uses.
    /// </summary>
    private static bool GetPetResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetPetResponse rsp = msg as GetPetResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool OpenDevelopSkillResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        OpenDevelopSkillResponse rsp = msg as OpenDevelopSkillResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Lower-case name matches the developPetSkillResponse type it casts to and the method group
    /// passed by developSkillRequest.
    /// </summary>
    private static bool developPetSkillResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        developPetSkillResponse rsp = msg as developPetSkillResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool OneKeyDevelopPetSkillResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        OneKeyDevelopPetSkillResponse rsp = msg as OneKeyDevelopPetSkillResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool UsePetGrowthItemResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetGrowthItemResponse rsp = msg as UsePetGrowthItemResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool UsePetAptitudeItemResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        UsePetAptitudeItemResponse rsp = msg as UsePetAptitudeItemResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetExploreTaskListResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetExploreTaskListResponse rsp = msg as GetExploreTaskListResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetCandidatePetListForExploreResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetCandidatePetListForExploreResponse rsp = msg as GetCandidatePetListForExploreResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Checks only the status fields; the contents of the response are not inspected here.
    /// </summary>
    private static bool BeginExploreTaskResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        BeginExploreTaskResponse rsp = msg as BeginExploreTaskResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool EndExploreTaskResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        EndExploreTaskResponse rsp = msg as EndExploreTaskResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool GetStarArrayInfoResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        GetStarArrayInfoResponse rsp = msg as GetStarArrayInfoResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool StarArrayEmbattleResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        StarArrayEmbattleResponse rsp = msg as StarArrayEmbattleResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool StarArrayOutBattleResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        StarArrayOutBattleResponse rsp = msg as StarArrayOutBattleResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool StarArrayUnlockResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        StarArrayUnlockResponse rsp = msg as StarArrayUnlockResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// The one-key star array requests get their own validators even though the body matches every
    /// other one, since each casts to a different response type.
    /// </summary>
    private static bool StarArrayOneKeyEmbattleResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        StarArrayOneKeyEmbattleResponse rsp = msg as StarArrayOneKeyEmbattleResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool PetOneKeyEatExpResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        PetOneKeyEatExpResponse rsp = msg as PetOneKeyEatExpResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    private static bool StarArrayOneKeyOutBattleResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        StarArrayOneKeyOutBattleResponse rsp = msg as StarArrayOneKeyOutBattleResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
    /// <summary>
    /// Last validator; a new request method needs its own copy of this pattern for its response
    /// type.
    /// </summary>
    private static bool PetClosedModuleResponseValidater(object msg, out int s2c_code, out string s2c_msg)
       {
        PetClosedModuleResponse rsp = msg as PetClosedModuleResponse;
        s2c_code = rsp.s2c_code;
        s2c_msg = rsp.s2c_msg;
        return rsp.s2c_code == 200;
    }
	}
}
