/*
 * Drives the client sockets against an in-process game server. Each test gets its own class
 * instance, so it starts its own server, and Dispose disconnects the game socket and then stops
 * that server. EnterGame follows the client's order: a gate socket asks for the connector's host
 * and port, the gate closes, and the game socket connects there. Call turns each callback request
 * into an awaited pair of exception and response, with a time limit.
 */
using System;
using System.Threading.Tasks;
using Pomelo.DotNetClient;
using pomelo.area;
using pomelo.connector;
using pomelo.gate;
using Xunit;

namespace Game.Tests.Network
{
    /// <summary>GateSocket and GameSocket against the in-process game-server stand-in on a free port.</summary>
    public class SocketTests : IDisposable
    {
        /// <summary>
        /// Bounds every Call; WaitAsync throws a TimeoutException if a callback never comes within
        /// ten seconds.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
        private readonly GameServer.Server _server = new GameServer.Server();
        private readonly GameSocket _game = new GameSocket(new ProtobufMessageSerializer());

        public SocketTests()
        {
            // Port 0 lets the server take a free port, which is then read back from _server.Port.
            _server.Start(0);
        }

        public void Dispose()
        {
            _game.disconnect();
            _server.Stop();
        }

        /// <summary>
        /// The callback passed to send completes the task once with the exception and response
        /// pair. RunContinuationsAsynchronously keeps the awaiting test from resuming inline on
        /// whichever thread fires the callback. A second callback would make SetResult throw.
        /// </summary>
        private static async Task<Tuple<PomeloException, T>> Call<T>(Action<Action<PomeloException, T>> send)
        {
            TaskCompletionSource<Tuple<PomeloException, T>> done = new TaskCompletionSource<Tuple<PomeloException, T>>(TaskCreationOptions.RunContinuationsAsynchronously);
            send((ex, rsp) => done.SetResult(Tuple.Create(ex, rsp)));
            return await done.Task.WaitAsync(Wait);
        }

        private static async Task Connect(PomeloClient client, string host, int port)
        {
            // The connect callback carries only an exception, so the response slot is filled with
            // null.
            Tuple<PomeloException, object> r = await Call<object>(cb => client.connect(host, port, ex => cb(ex, null)));
            Assert.Null(r.Item1);
            Assert.True(client.IsConnected);
        }

        private async Task EnterGame()
        {
            GateSocket gate = new GateSocket(new ProtobufMessageSerializer());
            await Connect(gate, GameServer.Server.Host, _server.Port);
            // The gate's reply carries the connector's s2c_host and s2c_port, which are used below
            // once the gate is closed.
            Tuple<PomeloException, QueryEntryResponse> entry = await Call<QueryEntryResponse>(cb => gate.gateHandler.queryEntryRequest("token", cb));
            Assert.Null(entry.Item1);
            gate.disconnect();
            await Connect(_game, entry.Item2.s2c_host, entry.Item2.s2c_port);
        }

        [Fact]
        public async Task LoginThroughGateEntryRoleAndAreaGetsTypedReplies()
        {
            await EnterGame();
            Tuple<PomeloException, EntryResponse> first = await Call<EntryResponse>(cb => _game.entryHandler.entryRequest("uid1", "sign", 1, "0", "ua", "mac", 1, 0, 0, 0, cb));
            Assert.Null(first.Item1);
            // The first entry for "uid1" lists no roles; after createPlayerRequest, the same entry
            // lists exactly one role with the created rid.
            Assert.Empty(first.Item2.s2c_players);

            Tuple<PomeloException, CreatePlayerResponse> created = await Call<CreatePlayerResponse>(cb => _game.roleHandler.createPlayerRequest(1, "Hero", new ClientInfoR(), 2, 0, new System.Collections.Generic.List<CreatePlayerAvatarInfoNew>(), 0, cb));
            Assert.Null(created.Item1);
            Assert.Equal("Hero", created.Item2.s2c_player.name);

            Tuple<PomeloException, EntryResponse> again = await Call<EntryResponse>(cb => _game.entryHandler.entryRequest("uid1", "sign", 1, "0", "ua", "mac", 1, 0, 0, 0, cb));
            Assert.Equal(created.Item2.s2c_player.rid, Assert.Single(again.Item2.s2c_players).rid);

            Tuple<PomeloException, BindPlayerResponse> bound = await Call<BindPlayerResponse>(cb => _game.entryHandler.bindPlayerRequest(created.Item2.s2c_player.rid, cb));
            Assert.Null(bound.Item1);
            Assert.Equal("Hero", bound.Item2.s2c_player.name);

            Tuple<PomeloException, ChangeCityResponse> city = await Call<ChangeCityResponse>(cb => _game.playerHandler.changeCityRequest(cb));
            Assert.Null(city.Item1);
            Assert.Equal(200, city.Item2.s2c_code);
            // The handler also keeps the last change-city reply, and it must be the same object
            // the callback received.
            Assert.Same(city.Item2, _game.playerHandler.lastChangeCityResponse);
        }

        [Fact]
        public async Task RefusedReplyReachesCallbackAsPomeloExceptionWithItsCode()
        {
            await EnterGame();
            await Call<EntryResponse>(cb => _game.entryHandler.entryRequest("uid2", "sign", 1, "0", "ua", "mac", 1, 0, 0, 0, cb));
            // Rid 424242 was never created for "uid2", so the server refuses the bind; code 500
            // appears on both the exception and the response.
            Tuple<PomeloException, BindPlayerResponse> bound = await Call<BindPlayerResponse>(cb => _game.entryHandler.bindPlayerRequest(424242, cb));
            Assert.Equal(500, bound.Item1.Code);
            Assert.Equal(500, bound.Item2.s2c_code);
        }

        [Fact]
        public async Task PushesReachTheirSubscribers()
        {
            await EnterGame();
            TaskCompletionSource<BattleEventPush> battle = new TaskCompletionSource<BattleEventPush>(TaskCreationOptions.RunContinuationsAsynchronously);
            _game.onBattleEventPush(p => battle.TrySetResult(p));
            TaskCompletionSource<int> queue = new TaskCompletionSource<int>(TaskCreationOptions.RunContinuationsAsynchronously);
            int pushes = 0;
            // Only the second EnterWaitPush completes the task, so a result of 0 (not 5) shows the
            // pushes arrived in the order they were sent.
            _game.entryHandler.onEnterWaitPush(p => { if (++pushes == 2) queue.TrySetResult(p.wait_count); });

            _server.Push(new BattleEventPush { s2c_name = "zone" });
            _server.Push(new EnterWaitPush { wait_count = 5 });
            _server.Push(new EnterWaitPush { wait_count = 0 });

            Assert.Equal("zone", (await battle.Task.WaitAsync(Wait)).s2c_name);
            Assert.Equal(0, await queue.Task.WaitAsync(Wait));
        }
    }
}
