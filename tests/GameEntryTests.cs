using GameServer;
using Xunit;

namespace melnonia.Tests
{
    public class GameEntryTests
    {
        [Fact]
        public void GamePageGivesUidAndSid()
        {
            TestEnv.ClearReplies();
            DataGameUser.Base.uid = "";
            DataGameUser.Base.sid = "";
            DataGameFx.WebBase(globe.xmlReqest(TestEnv.Url, "", ""));
            Assert.Equal(GameServerHost.Uid, DataGameUser.Base.uid);
            Assert.Equal(GameServerHost.Sid, DataGameUser.Base.sid);
        }
    }
}
