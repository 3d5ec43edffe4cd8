namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public Component[] GetComponentsInParent(Type t, Boolean includeInactive);"
/// <summary>
/// <para>ParticleRenderer.GetComponentsInParent()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - t (Type)</para>
/// <para> - includeInactive (Boolean)</para>
/// <para>Output parameters:</para>
/// <para> - t (Type)</para>
/// <para> - includeInactive (Boolean)</para>
/// <para> - result (Component[])</para>
/// </summary>
[VisualLogicBlock("GetComponentsInParent", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInParent()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[Obsolete()]
public class ParticleRendererGetComponentsInParentDo1 : LogicBlock {
	/// <summary>
	/// No Parameter attribute here; the In method checks this value itself and fires Error when it
	/// is null or not a ParticleRenderer.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.Type), Name = "t")]
	public Variable tIn = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(System.Type), Name = "t")]
	public Variable tOut = new Variable(typeof(System.Type), null);

	/// <summary>
	/// The default value is null, so an unconnected input makes the unboxing cast in the In method
	/// throw instead of reading false.
	/// </summary>
	[Parameter(VariableType.VariableIn, typeof(Boolean), Name = "includeInactive")]
	public Variable includeInactiveIn = new Variable(typeof(Boolean), null);

	[Parameter(VariableType.VariableOut, typeof(Boolean), Name = "includeInactive")]
	public Variable includeInactiveOut = new Variable(typeof(Boolean), null);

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
		// Exit comes first, which the bare ActivateTrigger call below relies on.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// Both a null instance and an instance of another type end here: the message is set and Error
	// fires.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The (bool) unbox requires a boxed Boolean; a null or other boxed type throws before any
		// output is written.
		this.result.Value = particleRenderer.GetComponentsInParent(((System.Type)this.tIn.Value), (bool)this.includeInactiveIn.Value);
		// Both pass-through outputs are written only after the lookup, so a throw leaves every
		// output unchanged.
		this.tOut.Value = this.tIn.Value;
		this.includeInactiveOut.Value = this.includeInactiveIn.Value;

		ActivateTrigger();
	}
}
}
