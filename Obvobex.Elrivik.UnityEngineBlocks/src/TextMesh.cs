using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshgameObjectGet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			// Exit must be registered as well as Error, because ActivateTrigger() with no name
			// fires the default exit and Error fires on a missing instance.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			// The "as" cast yields null both when nothing is connected and when the input holds
			// some other type, so both cases take the Error branch.
			instance = TextMeshIn.Value as TextMesh;
			// Unity overloads != for destroyed objects, so a TextMesh that has been destroyed but
			// is still referenced also counts as null here.
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				// The null check runs first, so this line only runs with a live TextMesh. A
				// missing or non-TextMesh input never reaches it.
				gameobjectOut.Value = instance.gameObject;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("tag", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return tag (String) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshtagGet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				tagOut.Value = instance.tag;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("tag", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshtagSet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		public Variable TextMeshOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				// The tag must already be defined in the project's tag list, or Unity throws when
				// it is assigned. Casting a null input to string yields null, not an exception.
				instance.tag = (string) tagIn.Value;
				// The same instance is passed through on the out slot, so later blocks can chain
				// off the changed object.
				TextMeshOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("name", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return name (String) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshnameGet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				nameOut.Value = instance.name;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("name", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Set")]
	[VisualLogicBlockDescription("Sets name (String) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshnameSet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable TextMeshOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				// Renaming the component renames its whole GameObject, because name is shared
				// between a component and its object.
				instance.name = (string) nameIn.Value;
				TextMeshOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("hideFlags", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshhideFlagsGet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				hideflagsOut.Value = instance.hideFlags;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("hideFlags", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TextMesh")]
	[System.ObsoleteAttribute]
	public class TextMeshhideFlagsSet : LogicBlock
	{
		public Variable TextMeshIn;
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable TextMeshOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			TextMesh instance;
			instance = TextMeshIn.Value as TextMesh;
			bool condition = instance != null;
			if (!condition)
			{
				errorMessage.Value = "TextMesh is NULL";
				ActivateTrigger("Error");
			}
			else if (condition)
			{
				// Unboxing requires the input to hold a HideFlags value, or a type it can unbox
				// to. A null input throws here.
				instance.hideFlags = (HideFlags) hideFlagsIn.Value;
				TextMeshOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
}
