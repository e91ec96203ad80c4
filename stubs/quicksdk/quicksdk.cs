// Stand-in for the quicksdk SDK's data classes: a player role and an order.
namespace quicksdk
{
	public class GameRoleInfo
	{
		public string serverName, serverID, gameRoleName, gameRoleID, gameRoleBalance, vipLevel, gameRoleLevel, partyName, roleCreateTime,
			gameRoleGender, gameRolePower, partyId, professionId, profession, partyRoleId, partyRoleName, friendlist;
	}

	public class OrderInfo
	{
		public string goodsID, goodsName, goodsDesc, quantifier, cpOrderID, callbackUrl, extrasParams;
		public double price, amount;
		public int count;
	}
}
