namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public void SendMessageUpwards(String methodName, SendMessageOptions options);"
/// <summary>
/// <para>ParticleRenderer.SendMessageUpwards()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - methodName (String)</para>
/// <para> - options (SendMessageOptions)</para>
/// <para>Output parameters:</para>
/// <para> - methodName (String)</para>
/// <para> - options (SendMessageOptions)</para>
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete()]
public class ParticleRendererSendMessageUpwardsDo3 : LogicBlock {
	/// <summary>
	/// Read directly by the In method, not through a Parameter; null or a wrong type fires Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
	public Variable methodNameIn = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
	public Variable methodNameOut = new Variable(typeof(System.String), null);

	/// <summary>
	/// Starts as null, so leaving this input unconnected makes the SendMessageOptions unbox throw.
	/// </summary>
	[Parameter(VariableType.VariableIn, typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsIn = new Variable(typeof(UnityEngine.SendMessageOptions), null);

	[Parameter(VariableType.VariableOut, typeof(UnityEngine.SendMessageOptions), Name = "options")]
	public Variable optionsOut = new Variable(typeof(UnityEngine.SendMessageOptions), null);

	/// <summary>
	/// Holds the instance after a successful send; it has no pin attribute.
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
		// Registered first, so the bare ActivateTrigger call on success fires Exit.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// Null and a value of the wrong type share this error path, with the same message.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The unbox needs a boxed SendMessageOptions; anything else, null included, throws before
		// the message goes out.
		particleRenderer.SendMessageUpwards(((System.String)this.methodNameIn.Value), ((UnityEngine.SendMessageOptions)this.optionsIn.Value));
		// Both outputs are written only after the send returns normally.
		this.methodNameOut.Value = this.methodNameIn.Value;
		this.optionsOut.Value = this.optionsIn.Value;
		// Stores the same instance reference, not a copy.
		this.result.Value = particleRenderer;

		ActivateTrigger();
	}
}
}
