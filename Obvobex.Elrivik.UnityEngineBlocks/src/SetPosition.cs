/*
 * Exposes LineRenderer instance methods as visual logic blocks, one LogicBlock subclass per method
 * overload. Each block talks to the runtime through Variable fields, and their Parameter
 * attributes declare the input and output ports. Every block registers the "Exit" and "Error"
 * output triggers at initialization and does its work in the In entry trigger. In reads the
 * renderer from LineRendererIn and, if it is missing, routes to Error with a message. Otherwise it
 * casts each argument input to the method's parameter type, makes the call, echoes each argument
 * input to its matching output and activates the trigger with no name argument; the blocks share
 * no state with one another.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription
        (@"LineRenderer.SetPosition()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - index (Int32)
 - position (Vector3)

Output parameters:
 - index (Int32)
 - position (Vector3)
")]
    [VisualLogicBlock("SetPosition", "UnityEngine/LineRenderer" , ParentName = "LineRenderer Do" ) ]
	public class LineRendererSetPositionDo : LogicBlock
	{ 
		
		/// <summary>
		/// Port carrying the renderer to act on; unlike the argument ports below it has no
		/// Parameter attribute. Its Value is read with an as-cast, so anything that is not a
		/// LineRenderer is treated the same as null.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Int32), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.Output, typeof(Int32), Name = "index")]
		public Variable indexOut;
		[Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
		public Variable positionIn;
		[Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
		public Variable positionOut;
		
		/// <summary>
		/// Also has no Parameter attribute; on success it receives the renderer itself so the
		/// instance can be passed on, not any value returned by SetPosition.
		/// </summary>
		public Variable result;		
		
		/// <summary>
		/// Registers both outgoing triggers; In fires "Error" by name when it has no renderer.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an empty Value and for a value of another type, so
			// both cases reach the null check below.
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 // Because self is typed as a UnityEngine object, this comparison uses Unity's
			 // overloaded equality, so a renderer that has already been destroyed also counts as
			 // null and takes the Error path.
			 if (self == null)
			 {
				 // Only errorMessage is written on this path; indexOut, positionOut and result
				 // keep whatever they held before.
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			 // Both arguments are unboxed with direct casts, so a Value that is null or holds
			 // another boxed type throws here; for example a boxed long in indexIn fails the
			 // (Int32) cast even when its value is 2. The Error trigger covers only a missing
			 // renderer.
			 self.SetPosition((Int32)indexIn.Value  , (Vector3)positionIn.Value );
			// Inputs are echoed to outputs after the call and before the trigger, so they are
			// already set when ActivateTrigger runs.
			indexOut.Value = indexIn.Value;
			positionOut.Value = positionIn.Value;
			result.Value = self;
			// Called with no trigger name, unlike the Error path above, which names "Error"
			// explicitly.
			ActivateTrigger();
		 }
	}
		[VisualLogicBlockDescription
        (@"LineRenderer.SetPropertyBlock()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - properties (MaterialPropertyBlock)

Output parameters:
 - properties (MaterialPropertyBlock)
")]
    [VisualLogicBlock("SetPropertyBlock", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererSetPropertyBlockDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;
		
		/// <summary>
		/// Set to the renderer on success, following the same pattern as the SetPosition block.
		/// </summary>
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			 // MaterialPropertyBlock is a class, so propertiesOut receives the same object that
			 // came in through propertiesIn, not a copy.
			 self.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value );
			propertiesOut.Value = propertiesIn.Value;
			result.Value = self;
			ActivateTrigger();
		 }
	}
		[VisualLogicBlockDescription
        (@"LineRenderer.GetPropertyBlock()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - dest (MaterialPropertyBlock)

Output parameters:
 - dest (MaterialPropertyBlock)
")]
    [VisualLogicBlock("GetPropertyBlock", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetPropertyBlockDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name = "dest")]
		public Variable destIn;
		[Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name = "dest")]
		public Variable destOut;
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			 // GetPropertyBlock fills the block it is given rather than returning a new one, so an
			 // existing MaterialPropertyBlock is expected in destIn. destOut then hands on that
			 // same object, which now holds the renderer's properties.
			 self.GetPropertyBlock((MaterialPropertyBlock)destIn.Value );
			destOut.Value = destIn.Value;
			result.Value = self;
			ActivateTrigger();
		 }
	}
		[VisualLogicBlockDescription
        (@"LineRenderer.Render()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - material (Int32)

Output parameters:
 - material (Int32)
")]
    [VisualLogicBlock("Render", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererRenderDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Int32), Name = "material")]
		public Variable materialIn;
		[Parameter(VariableType.Output, typeof(Int32), Name = "material")]
		public Variable materialOut;
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			 // The Int32 from materialIn is passed straight to Render with no range check here, so
			 // any bounds handling is left to Render itself.
			 self.Render((Int32)materialIn.Value );
			materialOut.Value = materialIn.Value;
			result.Value = self;
			ActivateTrigger();
		 }
	}
		/// <summary>
		/// This block and each one after it carries the Obsolete attribute. Here result is a
		/// declared Component output holding the looked-up component, rather than the renderer.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		/// <summary>
		/// Declared as an output port of type Component, whereas the four blocks above write the
		/// renderer into an unattributed result.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// The lookup runs on the renderer's GameObject. When no component of that type exists,
			// result gets null and the block still takes the normal trigger, so downstream logic
			// has to check it.
			result.Value = self.GetComponent((Type)typeIn.Value ) ;
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		 }
	}
		/// <summary>
		/// Shares the display name "GetComponent" with the block above; the two differ only in
		/// whether the type port is a Type or a String, as their description texts show.
		/// </summary>
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentDo1 : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(String), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// This is a reference cast to String, so a null typeIn passes unchanged and is handed
			// to GetComponent as null. A Value that is not a string throws InvalidCastException.
			result.Value = self.GetComponent((String)typeIn.Value ) ;
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentInChildrenDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// Searches this object and its descendants for a component of the type; result may be
			// null when nothing matches, and the normal trigger is still activated.
			result.Value = self.GetComponentInChildren((Type)tIn.Value ) ;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentsInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentsInChildrenDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// Returns an array rather than a single component. With no matches Unity gives an
			// empty array, so result.Value becomes a Component[] of length zero.
			result.Value = self.GetComponentsInChildren((Type)tIn.Value ) ;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentsInChildren()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentsInChildrenDo1 : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		/// <summary>
		/// The extra Boolean port selects the two-argument overload, and it is echoed to
		/// includeInactiveOut just as the type is.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// includeInactiveIn is unboxed like the index in SetPosition, so it must hold a boxed
			// bool; true makes the search also collect components on inactive children.
			result.Value = self.GetComponentsInChildren((Type)tIn.Value , (Boolean)includeInactiveIn.Value ) ;
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentInParent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentInParentDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// Walks from this object up through its parents and stores the first match, or null
			// when there is none.
			result.Value = self.GetComponentInParent((Type)tIn.Value ) ;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentsInParent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentsInParentDo : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// This is the one-argument overload; the Do1 class below adds includeInactive and
			// otherwise has the same ports and flow.
			result.Value = self.GetComponentsInParent((Type)tIn.Value ) ;
			tOut.Value = tIn.Value;
			ActivateTrigger();
		 }
	}
		[Obsolete]
		[VisualLogicBlockDescription
        (@"LineRenderer.GetComponentsInParent()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/LineRenderer" , ParentName = "[Inherited] LineRenderer Do" ) ]
	public class LineRendererGetComponentsInParentDo1 : LogicBlock
	{ 
		
		public Variable LineRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			LineRenderer self = LineRendererIn.Value as LineRenderer;

			 if (self == null)
			 {
				 errorMessage.Value = "LineRenderer Instance is NULL";
				 ActivateTrigger("Error");
				 return;
			 }

			// Both arguments come from ports in the same order as the call's parameters. The
			// returned array goes to result before the inputs are echoed and the trigger fires.
			result.Value = self.GetComponentsInParent((Type)tIn.Value , (Boolean)includeInactiveIn.Value ) ;
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			// As in every block here, reaching this line means the renderer was present and no
			// cast or call threw.
			ActivateTrigger();
		 }
	}
}
