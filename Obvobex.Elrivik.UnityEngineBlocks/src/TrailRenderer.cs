/*
 * Wraps members of a Unity TrailRenderer as visual logic blocks: each class reads or writes one
 * inherited property, or calls one method, on the renderer held in its TrailRendererIn variable.
 * Every block registers "Exit" and "Error" output triggers in OnInitializeDefaultData, and its
 * [EntryTrigger] In method does the work. A missing input, or one that is not a TrailRenderer,
 * sets errorMessage, fires "Error" and returns before any other output is touched. Otherwise the
 * block writes its outputs and then calls ActivateTrigger with no name.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes the incoming renderer's tag from tagIn, then passes the same renderer on through
	/// TrailRendererOut so later blocks work on the changed instance.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of TrailRenderer")]
	[Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	public class TrailRenderertagSet : LogicBlock
	{	
 		/// <summary>
 		/// Read with an as-cast in In, so a value of any other type is handled exactly like null
 		/// and takes the Error path.
 		/// </summary>
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Written only on success, with the same instance that was just changed.
		/// </summary>
		public Variable TrailRendererOut;
 		/// <summary>
 		/// Written only on the null path, so a successful run leaves any earlier message in place.
 		/// </summary>
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Both names are registered up front. In fires "Error" by name and otherwise calls
			// ActivateTrigger without an argument.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			// The comparison uses Unity's overloaded operator, so a destroyed renderer also counts
			// as null here and goes to Error.
			bool notNull = (TrailRendererInT != null);
			if(notNull == false)
			{
				// string.Concat over one literal just yields that literal.
				errorMessage.Value = string.Concat(("TrailRenderer is NULL"));
				ActivateTrigger("Error");
// Returning here stops the trailing ActivateTrigger call from also firing, so each run fires
// exactly one trigger.
return;
			}
			else if (notNull)
			{
// The cast throws if tagIn holds something other than a string. The throw comes before
// TrailRendererOut is set and before any trigger fires.
TrailRendererInT.tag = (string)tagIn.Value;
TrailRendererOut.Value = TrailRendererInT;
			}
			ActivateTrigger();
		}
	}	
	/// <summary>
	/// Copies the renderer's name into nameOut. Unlike the Set blocks, it passes no renderer on.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return name (String) property of TrailRenderer")]
	public class TrailRenderernameGet : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			bool notNull = (TrailRendererInT != null);
			if(notNull == false)
			{
				errorMessage.Value = string.Concat(("TrailRenderer is NULL"));
				ActivateTrigger("Error");
return;
			}
			else if (notNull)
			{
// name comes from UnityEngine.Object. For a component it is the name of its GameObject.
nameOut.Value = TrailRendererInT.name;
			}
			ActivateTrigger();
		}
	}	
	/// <summary>
	/// Renames through the renderer. A component's name is its GameObject's name, so the GameObject
	/// is renamed too.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets name (String) property of TrailRenderer")]
	[Obsolete]
	public class TrailRenderernameSet : LogicBlock
	{	
 		/// <summary>
 		/// Same as-cast input as the tag block: a wrong type and null both lead to "TrailRenderer
 		/// is NULL".
 		/// </summary>
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable TrailRendererOut;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			bool notNull = (TrailRendererInT != null);
			if(notNull == false)
			{
				errorMessage.Value = string.Concat(("TrailRenderer is NULL"));
				ActivateTrigger("Error");
return;
			}
			else if (notNull)
			{
// A non-string nameIn throws here, leaving the name and TrailRendererOut unchanged.
TrailRendererInT.name = (string)nameIn.Value;
// Forwarded only after the rename, so downstream blocks see the new name.
TrailRendererOut.Value = TrailRendererInT;
			}
			ActivateTrigger();
		}
	}	
	/// <summary>
	/// Reads hideFlags into hideflagsOut as a boxed HideFlags value.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TrailRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	public class TrailRendererhideFlagsGet : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			bool notNull = (TrailRendererInT != null);
			if(notNull == false)
			{
				errorMessage.Value = string.Concat(("TrailRenderer is NULL"));
				ActivateTrigger("Error");
return;
			}
			else if (notNull)
			{
// The value is read at the moment In runs. Later flag changes do not update hideflagsOut.
hideflagsOut.Value = TrailRendererInT.hideFlags;
			}
			ActivateTrigger();
		}
	}	
	/// <summary>
	/// Sets hideFlags from hideFlagsIn and passes the renderer on through TrailRendererOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TrailRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	public class TrailRendererhideFlagsSet : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable TrailRendererOut;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			bool notNull = (TrailRendererInT != null);
			if(notNull == false)
			{
				errorMessage.Value = string.Concat(("TrailRenderer is NULL"));
				ActivateTrigger("Error");
return;
			}
			else if (notNull)
			{
// HideFlags is a value type, so unboxing a null hideFlagsIn throws. In that case the renderer is
// left unchanged and no trigger fires.
TrailRendererInT.hideFlags = (HideFlags)hideFlagsIn.Value;
TrailRendererOut.Value = TrailRendererInT;
			}
			ActivateTrigger();
		}
	}
	
 
	/// <summary>
	/// Applies the MaterialPropertyBlock from propertiesIn to the renderer. It then echoes that
	/// block to propertiesOut and stores the renderer in result.
	/// </summary>
	[VisualLogicBlock("SetPropertyBlock", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription("TrailRenderer.SetPropertyBlock()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - properties (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - properties (MaterialPropertyBlock)\r\n")] 
	public class TrailRendererSetPropertyBlockDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;
 		[Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;
		/// <summary>
		/// Gets the renderer after a successful call. Unlike the other outputs, it has no Parameter
		/// attribute.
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
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			// A plain null check, with a different message ("Instance") from the property blocks.
			// The as-cast above still turns a wrong type into null.
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
			// Runs before any output is written. If the cast or the call throws, propertiesOut and
			// result keep their previous values.
			TrailRendererInT.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
			// Passes the input value straight through, so later blocks read the block that was
			// just applied.
			propertiesOut.Value = propertiesIn.Value;
// Stored last, just before the exit trigger, so it is set only when the call has gone through.
result.Value = TrailRendererInT;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Has the renderer copy its current per-renderer property values into the block in destIn. It
	/// then forwards that block and the renderer.
	/// </summary>
	[VisualLogicBlockDescription("TrailRenderer.GetPropertyBlock()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - dest (MaterialPropertyBlock)\r\n\r\nOutput parameters:\r\n - dest (MaterialPropertyBlock)\r\n")] 
	[VisualLogicBlock("GetPropertyBlock", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	public class TrailRendererGetPropertyBlockDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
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
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
			// Unity fills the block it is given rather than returning one, so destIn must already
			// hold a MaterialPropertyBlock. The filled block is the block's real result.
			TrailRendererInT.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
			// Forwards the block that was just filled so downstream blocks can read the values.
			destOut.Value = destIn.Value;
result.Value = TrailRendererInT;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls Render with the integer from materialIn, then forwards that integer and the renderer.
	/// </summary>
	[VisualLogicBlock("Render", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription("TrailRenderer.Render()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - material (Int32)\r\n\r\nOutput parameters:\r\n - material (Int32)\r\n")] 
	public class TrailRendererRenderDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(int), Name = "material")]
		public Variable materialIn;
 		[Parameter(VariableType.Output, typeof(int), Name = "material")]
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
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
			// Unboxing a null materialIn throws before Render runs, so neither output is written.
			TrailRendererInT.Render((int)materialIn.Value);
			// Echoes the input integer unchanged. Render's own effect is not captured in any
			// output.
			materialOut.Value = materialIn.Value;
result.Value = TrailRendererInT;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Looks up a component on the renderer's GameObject by System.Type and outputs it in result.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("TrailRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")] 
	[VisualLogicBlock("GetComponent", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	public class TrailRendererGetComponentDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
 		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// Unity returns null when no component of that type is attached. The block still fires the no-name
// trigger, so callers must check result themselves.
result.Value =TrailRendererInT.GetComponent((Type)typeIn.Value);
			// Written after result to mirror the input, so the graph can reuse the type value.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// String version of the block above, which takes the type by name. The Do1 suffix keeps the
	/// class name distinct, since both register under the same "GetComponent" label.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("TrailRenderer.GetComponent()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")] 
	[VisualLogicBlock("GetComponent", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	public class TrailRendererGetComponentDo1 : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(string), Name = "type")]
		public Variable typeIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "type")]
		public Variable typeOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// A name that matches no attached component puts null in result instead of firing the Error
// trigger.
result.Value =TrailRendererInT.GetComponent((string)typeIn.Value);
			// Mirrors the input string unchanged, like typeOut in the Type version.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Finds the first component of type t on the renderer's GameObject or its children. Outputs it
	/// in result and echoes t.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[Obsolete]
	[VisualLogicBlockDescription("TrailRenderer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")] 
	public class TrailRendererGetComponentInChildrenDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
 		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// Unity checks the object itself before its children. By default it skips inactive children, and
// it yields null when nothing matches.
result.Value =TrailRendererInT.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Gathers every component of type t on the renderer's GameObject and its children into a
	/// Component[] in result.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription("TrailRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")] 
	[Obsolete]
	public class TrailRendererGetComponentsInChildrenDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
 		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// The array can be empty when nothing matches. This overload leaves out components on inactive
// children.
result.Value =TrailRendererInT.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Same gathering as the block above, plus an includeInactive input that is passed through to
	/// Unity and echoed to its own output.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	[VisualLogicBlockDescription("TrailRenderer.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")] 
	public class TrailRendererGetComponentsInChildrenDo1 : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
 		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
 		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
 		[Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// With includeInactive true, components on inactive children are also collected. A null
// includeInactiveIn throws on unboxing before the call.
result.Value =TrailRendererInT.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoed after the call, so it reflects the value actually used for the search.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Looks for a component of type t on the renderer's GameObject and then up through its
	/// parents. Outputs the first one found.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("TrailRenderer.GetComponentInParent()\r\n\r\nInput parameters:\r\n - TrailRenderer Instance (TrailRenderer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")] 
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
	public class TrailRendererGetComponentInParentDo : LogicBlock
	{	
 		public Variable TrailRendererIn;
 		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
 		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
 		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
 		[Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
 		[EntryTrigger]
		public void In()
		{
			UnityEngine.TrailRenderer TrailRendererInT = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			if(TrailRendererInT == null)
			{
			errorMessage.Value = "TrailRenderer Instance is NULL";
			ActivateTrigger("Error");
			return;
			}
// Unity checks the object itself before its ancestors. It returns null when none of them carries
// the type, and the block then still takes the normal exit.
result.Value =TrailRendererInT.GetComponentInParent((Type)tIn.Value);
			// Mirrors t as the other lookup blocks do. It is written only after result, on the
			// success path.
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
