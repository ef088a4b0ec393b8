/*
 * Round-trips protocol messages through one shared ProtobufSerializer: each message is written to
 * a memory stream and read back as a chosen type. AssertSameFields then walks the original and the
 * copy together, comparing values at the leaves, lists element by element, and the public
 * properties of everything else in depth. The last test writes a message and reads it back as a
 * type that knows fewer fields, to check that the unknown fields survive a second round trip.
 */
using System;
using System.Collections;
using System.IO;
using pomelo.area;
using pomelo.connector;
using pomelo.relation;
using Xunit;

namespace Game.Tests.Protocol
{
    // Messages go through the precompiled ProtobufSerializer as the client's serializer hands them on.
    public class CodecTests
    {
        /// <summary>
        /// A single serializer instance is shared by every test here.
        /// </summary>
        static readonly ProtobufSerializer Model = new ProtobufSerializer();

        static T RoundTrip<T>(object msg)
        {
            var ms = new MemoryStream();
            Model.Serialize(ms, msg);
            // The stream is rewound so Deserialize reads from the first byte written.
            ms.Position = 0;
            return (T)Model.Deserialize(ms, null, typeof(T));
        }

        // Compares every public property, lists element by element, sub-messages in depth.
        static void AssertSameFields(object want, object got)
        {
            // Leaves (null, string, primitive values) are compared with Assert.Equal, which ends
            // the recursion.
            if (want == null || want is string || want.GetType().IsPrimitive) { Assert.Equal(want, got); return; }
            // The copy must have exactly the original's runtime type.
            Assert.IsType(want.GetType(), got);
            // For lists, the counts must match; then item i of one list is compared with item i of
            // the other.
            if (want is IList wl)
            {
                var gl = (IList)got;
                Assert.Equal(wl.Count, gl.Count);
                for (int i = 0; i < wl.Count; i++) AssertSameFields(wl[i], gl[i]);
                return;
            }
            // Any other object recurses into each public property; for example CreatePlayerRequest
            // leads to clientInfo and then to its deviceId.
            foreach (var p in want.GetType().GetProperties()) AssertSameFields(p.GetValue(want), p.GetValue(got));
        }

        [Fact]
        public void CreatePlayerRequest_WithNestedListAndMessage_ComesBackEqual()
        {
            var req = new CreatePlayerRequest { c2s_gender = 1, c2s_name = "Nia", c2s_weapon_type = 3, c2s_suit = 7, c2_head_id = 12 };
            req.clientInfo = new ClientInfoR { deviceId = "dev-1", clientVersion = "1.0.4", clientChannel = "ch" };
            req.c2s_avatar_list.Add(new CreatePlayerAvatarInfoNew { pos = 1, id = 1001 });
            req.c2s_avatar_list.Add(new CreatePlayerAvatarInfoNew { pos = 2, id = 2002 });
            var back = RoundTrip<CreatePlayerRequest>(req);
            Assert.Equal(2, back.c2s_avatar_list.Count);
            AssertSameFields(req, back);
        }

        [Fact]
        public void RelationUpdatePush_WithRepeatedSubMessages_ComesBackEqual()
        {
            var push = new RelationUpdatePush { ext = 5 };
            push.s2c_data.Add(new RelationOP { op = 1, relation = new Relation { rid = 77, name = "Ann", level = 30, status = "online", head_url = "h" } });
            push.s2c_data.Add(new RelationOP { op = 2, relation = new Relation { rid = 78, offline = 1, close_friend = 1 } });
            push.s2c_data.Add(new RelationOP { op = 3 });
            var back = RoundTrip<RelationUpdatePush>(push);
            Assert.Equal(3, back.s2c_data.Count);
            // An op sent without a relation comes back with a null relation, not an empty one.
            Assert.Null(back.s2c_data[2].relation);
            AssertSameFields(push, back);
        }

        [Fact]
        public void UnknownField_SurvivesRoundTrip()
        {
            // AcceptRewardTaskResponse knows fields 1-2 only; curr (3) and leftBuyCount (4) are unknown to it.
            var full = new AddSoloCountResponse { s2c_code = 200, s2c_msg = "ok", curr = 4, leftBuyCount = 2 };
            // Read as the narrower type, only s2c_code and s2c_msg map to its own fields.
            var narrow = RoundTrip<AcceptRewardTaskResponse>(full);
            Assert.Equal(200, narrow.s2c_code);
            // Reading the narrow object's bytes back as the full type recovers curr 4 and
            // leftBuyCount 2, which only the unknown data held by narrow could supply.
            var back = RoundTrip<AddSoloCountResponse>(narrow);
            Assert.Equal(4, back.curr);
            Assert.Equal(2, back.leftBuyCount);
        }
    }
}
