namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public Component[] GetComponentsInParent(Type t);"
/// <summary>
/// <para>ParticleRenderer.GetComponentsInParent()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - t (Type)</para>
/// <para>Output parameters:</para>
/// <para> - t (Type)</para>
/// <para> - result (Component[])</para>
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInParent()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[Obsolete()]
public class ParticleRendererGetComponentsInParentDo : LogicBlock {
	/// <summary>
	/// Read directly by the In method rather than exposed through a Parameter attribute; null or a
	/// wrong type is routed to Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.Type), Name = "t")]
	public Variable tIn = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(System.Type), Name = "t")]
	public Variable tOut = new Variable(typeof(System.Type), null);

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
		// Registered before Error so that the bare ActivateTrigger call on success fires Exit.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// A failed "as" cast and a null value look the same here, so both produce the same error
	// message.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The returned array is stored as the output as it stands; an empty array and a null array
		// are not told apart.
		this.result.Value = particleRenderer.GetComponentsInParent(((System.Type)this.tIn.Value));
		// The type is passed through only after the lookup succeeds; if the lookup throws, tOut
		// keeps its old value.
		this.tOut.Value = this.tIn.Value;

		ActivateTrigger();
	}
}
}
