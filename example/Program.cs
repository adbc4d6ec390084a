using FYService;

// Plays the game's part: reports its start-up steps in order.
IFYService service = FYServiceBridge.Instance;
service.DoInit("channel01", "app1001", "key-abc");
service.BeforeLogin("1.0.3");
service.BeforeEnterGame("1.0.3", "open-42");
service.AfterEnterGame("1.0.3", "open-42", "7", "East 7", "90001", "Hero", "35", "2");
