/*
 * Wraps single UnityEngine calls made on a TerrainCollider as visual logic blocks a graph can run:
 * component lookups over the object, its children and its parents, a tag comparison, and
 * SendMessageUpwards. Each block registers its output triggers in OnInitializeDefaultData. When
 * its entry trigger fires, In reads the collider from TerrainColliderIn, casts the remaining
 * inputs and makes the Unity call. It then writes the result, copies each input to its matching
 * Out variable, and fires a trigger. Every block except CompareTag checks the instance first and,
 * if it is missing, sends a message to Error. Blocks share no state; each keeps its data only in
 * its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for GetComponentInChildren(Type). Unity checks the collider's own game object first
	/// and then its active children, returning the first match or null. A null result is not an
	/// error here: it still leaves through the parameterless success trigger.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentInChildren()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class TerrainColliderGetComponentInChildrenDo : LogicBlock
	{
		/// <summary>
		/// Holds the TerrainCollider the call runs on. In reads it with an as-cast, so a value of
		/// another type is handled the same way as null.
		/// </summary>
		public Variable TerrainColliderIn;
		 
		 /// <summary>
		 /// Set only on the Error path; a successful run leaves whatever this held before
		 /// untouched.
		 /// </summary>
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the two named triggers the block can fire. In fires "Error" by name and uses
		/// the parameterless ActivateTrigger for its normal exit.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    // The static type is TerrainCollider, so this comparison uses UnityEngine.Object's
		    // equality. A destroyed collider that is still referenced is therefore also treated as
		    // missing and routed to Error.
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	// Returning here leaves result and tOut unwritten, so downstream blocks still see
            	// their previous values after an error.
            	return;
            }
            
		    // The Type cast lets null through but throws InvalidCastException if the input holds
		    // anything else. An exception here skips the echo output and the trigger below.
		    result.Value= terrainColliderInValue.GetComponentInChildren((Type)tIn.Value);
   			// tOut is written only after the call returns, so it always matches the Type the
   			// lookup actually used.
   			tOut.Value= tIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for GetComponentsInChildren(Type). It returns an array of matching components on the
	/// collider's object and its active descendants. No match gives an empty array, which still
	/// counts as success.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentsInChildren()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class TerrainColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // The returned array is stored directly as the block's result; the echo of tIn follows
		    // only once the call has completed.
		    result.Value= terrainColliderInValue.GetComponentsInChildren((Type)tIn.Value);
   			tOut.Value= tIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant of the children search that takes includeInactive. When that flag is true, children
	/// whose game objects are inactive are searched as well.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentsInChildren()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class TerrainColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // Unboxing includeInactiveIn.Value to bool requires a boxed bool there. If it is null,
		    // a NullReferenceException is thrown before result or either echo output is written.
		    result.Value= terrainColliderInValue.GetComponentsInChildren((Type)tIn.Value,(bool)includeInactiveIn.Value);
   			tOut.Value= tIn.Value;
   			// Both inputs are echoed, so a chained block can reuse the type and the flag without
   			// wiring back to the original sources.
   			includeInactiveOut.Value= includeInactiveIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for GetComponentInParent(Type). It searches the collider's object and then each
	/// ancestor toward the root, returning the first match or null.
	/// </summary>
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentInParent()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class TerrainColliderGetComponentInParentDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // A null result, meaning no ancestor matched, is passed on unchanged and still takes
		    // the success trigger.
		    result.Value= terrainColliderInValue.GetComponentInParent((Type)tIn.Value);
   			tOut.Value= tIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for GetComponentsInParent(Type). It gathers matches from the object and its ancestors
	/// into an array, skipping inactive objects by default.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentsInParent()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class TerrainColliderGetComponentsInParentDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    result.Value= terrainColliderInValue.GetComponentsInParent((Type)tIn.Value);
   			tOut.Value= tIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant of the parent search with includeInactive exposed as an input, echoed alongside the
	/// type.
	/// </summary>
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponentsInParent()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class TerrainColliderGetComponentsInParentDo1 : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // For example, with an inactive parent holding a matching component, passing false
		    // leaves that component out of the array and passing true includes it.
		    result.Value= terrainColliderInValue.GetComponentsInParent((Type)tIn.Value,(bool)includeInactiveIn.Value);
   			tOut.Value= tIn.Value;
   			includeInactiveOut.Value= includeInactiveIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Block for GetComponents(Type). It looks only at the collider's own game object, with no walk
	/// through the hierarchy, and returns an array that is empty when nothing matches.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponents()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class TerrainColliderGetComponentsDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // The array comes straight from Unity; the type input is echoed only after the call
		    // returns.
		    result.Value= terrainColliderInValue.GetComponents((Type)typeIn.Value);
   			typeOut.Value= typeIn.Value;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// List-filling overload: Unity writes the matches into the caller-supplied list instead of
	/// returning an array. The list that arrives on resultsIn is therefore the block's real output.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.GetComponents()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class TerrainColliderGetComponentsDo1 : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		[Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Receives the collider itself after the call, because this Unity overload returns
		/// nothing.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // The cast requires resultsIn to hold a List<Component>. Because the call returns
		    // void, the only data it produces is what ends up in that list.
		    terrainColliderInValue.GetComponents((Type)typeIn.Value,(List<Component>)resultsIn.Value);
   			typeOut.Value= typeIn.Value;
   			// resultsOut gets the value read from resultsIn, which is the list the call just
   			// filled, so downstream blocks read the matches through it.
   			resultsOut.Value= resultsIn.Value;
   			result.Value = terrainColliderInValue;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// CompareTag block: reports whether the collider's game object carries the given tag. It
	/// chooses an output trigger from the answer instead of using Exit and Error.
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.CompareTag()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class TerrainColliderCompareTagDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Only TRUE and FALSE are registered. With no Error trigger, a bad input surfaces as an
		/// exception thrown from In rather than as a branch.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("TRUE");
		    this.RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
		    // Direct cast: a value that is not a TerrainCollider throws InvalidCastException here.
		    // A null input throws NullReferenceException at the CompareTag call on the next line.
		    TerrainCollider terrainColliderInValue = (TerrainCollider) TerrainColliderIn.Value;
		    // result is written before the branch, so downstream blocks can read the boolean
		    // whichever trigger fires.
		    result.Value = terrainColliderInValue.CompareTag((string) tagIn.Value);
   			tagOut.Value= tagIn.Value;
		    
		    // The branch reads the boolean back from result.Value. For example, tag "Ground" on an
		    // object tagged "Ground" gives true and takes the parameterless trigger, while any
		    // other tag fires FALSE by name.
		    if ((bool) result.Value) {
		        ActivateTrigger();
		    }
		    else {
		        ActivateTrigger("FALSE");
		    }
		}
	}

	/// <summary>
	/// SendMessageUpwards with options. It calls the named method on each MonoBehaviour of the
	/// collider's object and then on each ancestor, passing value as the argument. The options
	/// decide whether a missing receiver is reported.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class TerrainColliderSendMessageUpwardsDo : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// In unboxes this value to SendMessageOptions, so it must hold that enum boxed; null
		/// throws before the message is sent.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // Unity delivers the message synchronously. Receivers therefore run before the echo
		    // outputs below are written and before the success trigger fires.
		    terrainColliderInValue.SendMessageUpwards((string) methodNameIn.Value,valueIn.Value,(SendMessageOptions) optionsIn.Value);
   			methodNameOut.Value= methodNameIn.Value;
   			valueOut.Value= valueIn.Value;
   			optionsOut.Value= optionsIn.Value;
   			// result carries the collider itself, because SendMessageUpwards returns nothing; a
   			// later block can keep working on the same instance.
   			result.Value = terrainColliderInValue;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Two-argument overload: the same upward dispatch with value as the argument, using Unity's
	/// default option of requiring a receiver.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class TerrainColliderSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    // With value left null, receivers that take a parameter are called with null.
		    terrainColliderInValue.SendMessageUpwards((string) methodNameIn.Value,valueIn.Value);
   			methodNameOut.Value= methodNameIn.Value;
   			valueOut.Value= valueIn.Value;
   			result.Value = terrainColliderInValue;
   			ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload taking only the method name. Receivers are called with no argument, and Unity's
	/// default option of requiring a receiver applies.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider" , ParentName="[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription(@"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class TerrainColliderSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable TerrainColliderIn;
		 
		 [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		 public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
		    this.RegisterOutputTrigger("Exit");
		    this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
		    TerrainCollider terrainColliderInValue = TerrainColliderIn.Value as TerrainCollider;
		    if(terrainColliderInValue == null) 
            {
            	errorMessage.Value = "TerrainCollider Instance is NULL";
            	ActivateTrigger("Error");
            	return;
            }
            
		    terrainColliderInValue.SendMessageUpwards((string) methodNameIn.Value);
   			methodNameOut.Value= methodNameIn.Value;
   			// As in the other SendMessageUpwards blocks, the collider is placed in result only
   			// after the dispatch returns, just before the success trigger.
   			result.Value = terrainColliderInValue;
   			ActivateTrigger();
		}
	}

}
