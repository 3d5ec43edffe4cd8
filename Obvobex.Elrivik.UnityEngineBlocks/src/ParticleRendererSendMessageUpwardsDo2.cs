namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public void SendMessageUpwards(String methodName);"
/// <summary>
/// <para>ParticleRenderer.SendMessageUpwards()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - methodName (String)</para>
/// <para>Output parameters:</para>
/// <para> - methodName (String)</para>
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete()]
public class ParticleRendererSendMessageUpwardsDo2 : LogicBlock {
	/// <summary>
	/// The In method checks this value itself; a null value or a non-ParticleRenderer value routes
	/// to Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
	public Variable methodNameOut = new Variable(typeof(System.String), null);

	/// <summary>
	/// Has no Parameter attribute, so it is not exposed as an output pin; it is set to the instance
	/// after the send.
	/// </summary>
	public Variable result = new Variable(typeof(UnityEngine.Object), null);

	/// <summary>
	/// Register all triggers and their default connection settings
	/// To manually connect triggers, clear all connections and add your own.
	/// Example:
	///             Connections.Clear();
	///             Connections.Add(new Connection(this, "In", 0, this, "Out", 1));
	/// </summary>
	public override void OnInitializeDefaultData() {
		// Exit stays first so that the unnamed trigger below fires it.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// Only the instance is checked for null; a null methodName is still passed to the send.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The method name is passed as it stands, with no check for null or empty.
		particleRenderer.SendMessageUpwards(((System.String)this.methodNameIn.Value));
		// The pass-through runs after the send, so an exception thrown during the send leaves
		// methodNameOut unchanged.
		this.methodNameOut.Value = this.methodNameIn.Value;
		this.result.Value = particleRenderer;

		ActivateTrigger();
	}
}
}
