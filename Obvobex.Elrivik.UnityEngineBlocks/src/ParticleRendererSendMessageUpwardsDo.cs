namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public void SendMessageUpwards(String methodName, Object value, SendMessageOptions options);"
/// <summary>
/// <para>ParticleRenderer.SendMessageUpwards()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - methodName (String)</para>
/// <para> - value (Object)</para>
/// <para> - options (SendMessageOptions)</para>
/// <para>Output parameters:</para>
/// <para> - methodName (String)</para>
/// <para> - value (System.Object)</para>
/// <para> - options (SendMessageOptions)</para>
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete()]
public class ParticleRendererSendMessageUpwardsDo : LogicBlock {
	/// <summary>
	/// Checked by the In method rather than through a Parameter attribute; null or a wrong type
	/// fires Error.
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
	/// The default is null, so an unconnected input makes the enum unbox in the In method throw.
	/// </summary>
	[Parameter(VariableType.VariableIn, typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsIn = new Variable(typeof(UnityEngine.SendMessageOptions), null);

	[Parameter(VariableType.VariableOut, typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsOut = new Variable(typeof(UnityEngine.SendMessageOptions), null);

	/// <summary>
	/// Has no Parameter attribute and so is hidden from the block's pins; it holds the instance
	/// after a successful send.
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
		// Exit first so that the bare ActivateTrigger call means success.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// Only the instance is checked; methodName, value and options reach the call without any
	// check.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The options value must be a boxed SendMessageOptions; a null value makes the unbox throw
		// before the message is sent.
		particleRenderer.SendMessageUpwards(((System.String)this.methodNameIn.Value), (this.valueIn.Value), ((UnityEngine.SendMessageOptions)this.optionsIn.Value));
		// The pass-throughs run after the send, so receivers reached by the message still see the
		// old output values.
		this.methodNameOut.Value = this.methodNameIn.Value;
		this.valueOut.Value = this.valueIn.Value;
		this.optionsOut.Value = this.optionsIn.Value;
		// The same instance is stored as a UnityEngine.Object, not a copy.
		this.result.Value = particleRenderer;

		ActivateTrigger();
	}
}
}
