// The reply callback of the raw-frame sends (AppSettings.SendSpecialRequestPackAsync) is the request's own reply event type.
global using ResponseReceivedDelegate = CaltaZo.OBD2.OBDRequestResponseReceived;
