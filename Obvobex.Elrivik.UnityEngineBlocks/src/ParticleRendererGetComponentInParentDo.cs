namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public Component GetComponentInParent(Type t);"
/// <summary>
/// <para>ParticleRenderer.GetComponentInParent()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - t (Type)</para>
/// <para>Output parameters:</para>
/// <para> - t (Type)</para>
/// <para> - result (Component)</para>
/// </summary>
[VisualLogicBlock("GetComponentInParent", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.GetComponentInParent()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[Obsolete()]
public class ParticleRendererGetComponentInParentDo : LogicBlock {
	/// <summary>
	/// The instance input has no Parameter attribute, unlike the other inputs; the In method reads
	/// it directly and treats a null or non-ParticleRenderer value as an error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.Type), Name = "t")]
	public Variable tIn = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(System.Type), Name = "t")]
	public Variable tOut = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(UnityEngine.Component), Name = "result")]
	public Variable result = new Variable(typeof(UnityEngine.Component), null);

	/// <summary>
	/// Register all triggers and their default connection settings
	/// To manually connect triggers, clear all connections and add your own.
	/// Example:
	///             Connections.Clear();
	///             Connections.Add(new Connection(this, "In", 0, this, "Out", 1));
	/// </summary>
	public override void OnInitializeDefaultData() {
		// The order matters: Exit is registered first, so the bare ActivateTrigger call on success
		// fires Exit.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// The "as" cast turns both a missing value and a value of another type into null, so either
	// one sets the message and fires Error instead of Exit.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// A null Type input is cast and passed on unchanged; the null check covers only the
		// instance, not t.
		this.result.Value = particleRenderer.GetComponentInParent(((System.Type)this.tIn.Value));
		// The type input is copied to the output only after the lookup returns, so a lookup that
		// throws leaves tOut holding its previous value.
		this.tOut.Value = this.tIn.Value;

		// The unnamed call fires the default output trigger, which on success is the first one
		// registered.
		ActivateTrigger();
	}
}
}
