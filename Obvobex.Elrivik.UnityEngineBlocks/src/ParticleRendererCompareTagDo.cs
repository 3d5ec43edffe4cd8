namespace Obvobex.Elrivik.UnityEngineBlocks {
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

// Inspect ParticleRenderer class to search for "public bool CompareTag(String tag);"
/// <summary>
/// <para>ParticleRenderer.CompareTag()</para>
/// <para>Input parameters: </para>
/// <para> - ParticleRenderer Instance (ParticleRenderer)</para>
/// <para> - tag (String)</para>
/// <para>Output parameters:</para>
/// <para> - tag (String)</para>
/// <para> - result (Boolean)</para>
/// </summary>
[VisualLogicBlock("CompareTag", "UnityEngine/ParticleRenderer", ParentName="[Inherited] ParticleRenderer Do")]
[VisualLogicBlockDescription(@"ParticleRenderer.CompareTag()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[Obsolete()]
public class ParticleRendererCompareTagDo : LogicBlock
{
	/// <summary>
	/// Unlike the other blocks, this one has no null check on the instance; a null value makes the
	/// direct cast and the call throw.
	/// </summary>
	public Variable ParticleRendererIn = new Variable(typeof(ParticleRenderer), null);

	[Parameter(VariableType.VariableOut, typeof(String), Name="Error Message")]
	public Variable errorMessage = new Variable("ErrorMessage", String.Empty);

	[Parameter(VariableType.VariableIn, typeof(System.String), Name = "tag")]
	public Variable tagIn = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableOut, typeof(System.String), Name = "tag")]
	public Variable tagOut = new Variable(typeof(System.String), null);

	[Parameter(VariableType.VariableOut, typeof(System.Boolean), Name = "result")]
	public Variable result = new Variable(typeof(System.Boolean), null);

	/// <summary>
	/// Register all triggers and their default connection settings
	/// To manually connect triggers, clear all connections and add your own.
	/// Example:
	///             Connections.Clear();
	///             Connections.Add(new Connection(this, "In", 0, this, "Out", 1));
	/// </summary>
	public override void OnInitializeDefaultData()
	{
		// Registered first, so the unnamed ActivateTrigger below fires TRUE.
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
	
		// A hard cast: a value of the wrong type throws InvalidCastException instead of firing an
		// error trigger.
		ParticleRenderer particleRenderer = (ParticleRenderer)ParticleRendererIn.Value;
		// The result is boxed into the output variable and unboxed again just below to choose the
		// branch.
		result.Value = particleRenderer.CompareTag((System.String)tagIn.Value);
		// The tag is passed through before branching, so both TRUE and FALSE see it set.
		tagOut.Value = tagIn.Value;

		if ((Boolean)result.Value) {
			// This is the default trigger, which is TRUE because of the registration order.
			ActivateTrigger();
		} else {
			ActivateTrigger("FALSE");
		}
	}
}
}
