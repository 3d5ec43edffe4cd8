namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public Component[] GetComponents(Type type);"
/// <summary>
/// <para>ParticleRenderer.GetComponents()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - type (Type)</para>
/// <para>Output parameters:</para>
/// <para> - type (Type)</para>
/// <para> - result (Component[])</para>
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.GetComponents()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[Obsolete()]
public class ParticleRendererGetComponentsDo : LogicBlock {
	/// <summary>
	/// Checked by hand in the In method, not through a Parameter; null or a wrong type fires Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.Type), Name = "type")]
	public Variable typeIn = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(System.Type), Name = "type")]
	public Variable typeOut = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(UnityEngine.Component[]), Name = "result")]
	public Variable result = new Variable(typeof(UnityEngine.Component[]), null);

	/// <summary>
	/// Register all triggers and their default connection settings
	/// To manually connect triggers, clear all connections and add your own.
	/// Example:
	///             Connections.Clear();
	///             Connections.Add(new Connection(this, "In", 0, this, "Out", 1));
	/// </summary>
	public override void OnInitializeDefaultData() {
		// Registered first so that the unnamed ActivateTrigger call on success fires Exit.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// The "as" cast makes null and a value of the wrong type take the same error path.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The result array replaces the output wholesale on every call; nothing from an earlier
		// call is merged in.
		this.result.Value = particleRenderer.GetComponents(((System.Type)this.typeIn.Value));
		// The pass-through comes after the call, so a throwing lookup leaves typeOut stale.
		this.typeOut.Value = this.typeIn.Value;

		ActivateTrigger();
	}
}
}
