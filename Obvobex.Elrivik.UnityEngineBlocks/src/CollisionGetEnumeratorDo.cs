using System.Collections;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Collision.GetEnumerator()
	///
	/// Input parameters:
	///  - Collision Instance (Collision)
	///
	/// Output parameters:
	///  - result (IEnumerator)
	/// </summary>
	[VisualLogicBlockAttribute("GetEnumerator", "UnityEngine/Collision",
		ParentName = "Collision Do" )]
	[VisualLogicBlockDescriptionAttribute(@"Collision.GetEnumerator()

Input parameters:
 - Collision Instance (Collision)

Output parameters:
 - result (IEnumerator)
")]
public class CollisionGetEnumeratorDo: LogicBlock
{
	/// <summary>
	/// Read later with "as", so anything that is not a Collision is reported as a missing instance.
	/// </summary>
	public Variable CollisionIn = new Variable(VariableType.In, typeof(Collision), null);
	[Parameter(VariableType.Out, typeof(string),  Name ="Error Message")]
	public Variable errorMessage = new Variable(VariableType.Out, typeof(string), null);

	/// <summary>
	/// result is declared without a type and holds the IEnumerator returned by the call.
	/// </summary>
	public Variable result = new Variable(VariableType.Out, null);

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}

	/// <summary>
	/// The entry point of this block. This block can be also
	/// known as a constructor in OOP designs. So put your init logic
	/// in this function.
	/// The GetEnumerator() will be executed when this function is invoked.
	/// </summary>
	[EntryTrigger]
	public void In()
	{
		// Null here covers both an unset input and a value of another type.
		var collision = CollisionIn.Value as Collision;
		// Collision is not a UnityEngine.Object, so this is an ordinary reference comparison.
		if (collision == null)
		{
			errorMessage.Value = "Collision Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Each entry creates a new enumerator over this collision, so earlier enumerators are not
		// advanced by this one.
		result.Value = collision.GetEnumerator();
		// Runs only when the enumerator has been stored. The Error path returns before reaching
		// it.
		ActivateTrigger();
	}
}
}
