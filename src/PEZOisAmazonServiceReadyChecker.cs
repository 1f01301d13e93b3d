/*
 * Starts the Amazon GameCircle client with achievements, leaderboards and multiplayer enabled. It
 * shows the ready and not-ready events in one text and polls readiness into another every frame.
 */
using UnityEngine;


public class PEZOisAmazonServiceReadyChecker:MonoBehaviour {
	
	public GUIText isready_text;
	public GUIText service_ready_event_text;
	
	private void Start() {
		
		// The handlers are attached before Init so that a ready or not-ready event raised by Init
		// is not missed.
		AGSClient.ServiceReadyEvent += serviceReadyHandler;
		AGSClient.ServiceNotReadyEvent += serviceNotReadyHandler;
		
		
		bool achievementsEnabled = true;
		
		bool leaderboardsEnabled = true;
		
		bool multiplayerEnabled = true;
		
		AGSClient.Init(achievementsEnabled, leaderboardsEnabled, multiplayerEnabled);
	}
	
	private void OnDestroy() {
		// The static events hold references to this component, so removing the handlers stops them
		// from running on a destroyed object.
		AGSClient.ServiceReadyEvent -= serviceReadyHandler;
		AGSClient.ServiceNotReadyEvent -= serviceNotReadyHandler;
	}
	
	private void Update() {
		var isready = AGSClient.IsServiceReady();
		
		// Writes a log entry every frame.
		Debug.Log(isready);
		isready_text.text = isready.ToString();
	}
	
	private void serviceNotReadyHandler(string error) {
		
		Debug.Log("Service is not ready");
		
		service_ready_event_text.text = "Service is not ready";
	}
	
	private void serviceReadyHandler() {
		
		Debug.Log("Service is ready");
		
		service_ready_event_text.text = "Service is ready";
	}
}
