-- Entry script: the game's messages arrive in onMessage(sender, message).
local counter = ZenreLor.SKDelegate.New(function(self, n)
	self.count = self.count + n
	return self.count
end, { count = 0 })

function onMessage(sender, msg)
	print("onMessage", sender, msg)
	if sender == "SKApp" and msg == "start" then
		print("app object", ZenreLor.SKApp.appGameObject, "behaviour", ZenreLor.SKApp.behaviour)
		print("counter", counter:call(1), counter:call(2))
		ZenreLor.SKApp.gameInput()
	elseif msg == "release" then
		print("bye")
	end
end
