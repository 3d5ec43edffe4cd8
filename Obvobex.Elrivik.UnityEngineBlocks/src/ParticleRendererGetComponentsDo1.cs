namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

// Inspect ParticleRenderer class to search for "public void GetComponents(Type type, List`1 results);"
/// <summary>
/// <para>ParticleRenderer.GetComponents()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - type (Type)</para>
/// <para> - results (List`1)</para>
/// <para>Output parameters:</para>
/// <para> - type (Type)</para>
/// <para> - results (List<Component>)</para>
/// </summary>
[VisualLogicBlock("GetComponents", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.GetComponents()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
[Obsolete()]
public class ParticleRendererGetComponentsDo1 : LogicBlock {
	/// <summary>
	/// Read directly by the In method; null or a non-ParticleRenderer value sends the flow to
	/// Error.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.Type), Name = "type")]
	public Variable typeIn = new Variable(typeof(System.Type), null);

	[Parameter(VariableType.VariableOut, typeof(System.Type), Name = "type")]
	public Variable typeOut = new Variable(typeof(System.Type), null);

	/// <summary>
	/// The caller supplies the list, and the lookup fills it in place; the list is not created
	/// here.
	/// </summary>
	[Parameter(VariableType.VariableIn, typeof(List<UnityEngine.Component>), Name = "results")]
	public Variable resultsIn = new Variable(typeof(List<UnityEngine.Component>), null);

	[Parameter(VariableType.VariableOut, typeof(List<UnityEngine.Component>), Name = "results")]
	public Variable resultsOut = new Variable(typeof(List<UnityEngine.Component>), null);

	/// <summary>
	/// Has no Parameter attribute, so it is not shown as a block output; it only holds the instance
	/// after a successful call.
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
		// Exit must stay first because success fires the default trigger.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In() {
	// The instance is the only input checked for null; the list and the type go to the call
	// unchecked.
	ParticleRenderer particleRenderer = ParticleRendererIn.Value as ParticleRenderer; if (particleRenderer == null) {	errorMessage.Value = "ParticleRenderer Instance is NULL";	ActivateTrigger("Error"); return;	}
		// The result is written into the caller's list, so resultsOut below is the very same list
		// object, now filled.
		particleRenderer.GetComponents(((System.Type)this.typeIn.Value), ((List<UnityEngine.Component>)this.resultsIn.Value));
		this.typeOut.Value = this.typeIn.Value;
		// The same reference is passed on, not a copy, so later blocks see and can change the
		// caller's list.
		this.resultsOut.Value = this.resultsIn.Value;
		this.result.Value = particleRenderer;

		ActivateTrigger();
	}
}
}
