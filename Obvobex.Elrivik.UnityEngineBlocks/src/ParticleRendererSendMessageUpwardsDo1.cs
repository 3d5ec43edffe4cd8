namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public void SendMessageUpwards(String methodName, Object value);"
/// <summary>
/// <para>ParticleRenderer.SendMessageUpwards()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - methodName (String)</para>
/// <para> - value (Object)</para>
/// <para>Output parameters:</para>
/// <para> - methodName (String)</para>
/// <para> - value (System.Object)</para>
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[Obsolete()]
public class ParticleRendererSendMessageUpwardsDo1 : LogicBlock {
	/// <summary>
	/// Read directly by the In method; null or a wrong type is reported through Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
	public Variable methodNameOut = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableIn, typeof(System.Object), Name = "value")]
	public Variable valueIn = new Variable(typeof(System.Object), null);

	[Parameter(VariableType.VariableOut, typeof(System.Object), Name = "value")]
	public Variable valueOut = new Variable(typeof(System.Object), null);

	/// <summary>
	/// Without a Parameter attribute this is not a visible pin; it holds the instance once the
	/// message has been sent.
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
		// Registered first because success uses the default trigger.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// Null and a value of the wrong type are treated the same: the message is set and Error fires.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The value is passed as a plain object, so any type, including null, is forwarded
		// unchanged.
		particleRenderer.SendMessageUpwards(((System.String)this.methodNameIn.Value), (this.valueIn.Value));
		// Outputs are written only after the send, so a send that throws leaves them unchanged.
		this.methodNameOut.Value = this.methodNameIn.Value;
		this.valueOut.Value = this.valueIn.Value;
		// Stores the same instance reference, not a copy.
		this.result.Value = particleRenderer;

		ActivateTrigger();
	}
}
}
