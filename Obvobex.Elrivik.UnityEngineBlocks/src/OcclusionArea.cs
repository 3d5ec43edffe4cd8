/*
 * Exposes members of a Unity OcclusionArea as visual logic blocks. Each class reads one property,
 * writes one property, or calls GetComponent on the instance held in its OcclusionAreaIn variable.
 * Every block registers an Exit and an Error output trigger in OnInitializeDefaultData, and its In
 * entry trigger does all of its work in one pass. In casts the input with as. When that cast gives
 * null, In writes a fixed message to errorMessage and fires Error. Otherwise it writes its output
 * variables and then fires the no-argument trigger. The blocks share no state; data moves between
 * them only through the Variable fields wired in the graph.
 */
using System;
using system=System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region GET PROPERTIES
	/// <summary>
	/// Get blocks like this one copy a single OcclusionArea property into an output variable. The
	/// VisualLogicBlock attribute supplies the block label, the UnityEngine/OcclusionArea category
	/// and the parent group the block is listed under.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of OcclusionArea")]
	public class OcclusionAreaguiTextGet : LogicBlock
	{
		/// <summary>
		/// Holds the object to read from. Unlike the other fields it carries no Parameter
		/// attribute. In treats any value that is not an OcclusionArea, including null, as missing.
		/// </summary>
		public Variable OcclusionAreaIn;
		/// <summary>
		/// Receives the property value on success and is the only output besides errorMessage that
		/// In writes.
		/// </summary>
		[Parameter(VariableType.Output, typeof(GUIText), Name="guiText")]
		public Variable guitextOut;
		/// <summary>
		/// Written only on the failure path, so after a successful run it keeps whatever text an
		/// earlier failed run left in it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Both trigger names are registered here. In fires Error by name and signals success
		/// through the no-argument ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast turns a value of the wrong type into null instead of throwing. Wiring a
			// GameObject here therefore yields the "OcclusionArea is NULL" error even though the
			// input itself was not null.
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			// Despite its name, nil is true when an instance was found. After the early return
			// below it is always true, so the later nil test always passes.
			bool nil= Instance != null;
			if (!nil)
			{
				// The message is written before Error fires so blocks on that branch can read it.
				// guitextOut is left untouched and keeps any value from an earlier run.
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (nil)
			{
				// The output is assigned before ActivateTrigger so the next block sees the new
				// value. A null read here is still passed on and takes the success path.
				guitextOut.Value = Instance.guiText;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Same shape as the guiText block, reading networkView instead.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of OcclusionArea")]
	public class OcclusionAreanetworkViewGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			// Instance is typed as OcclusionArea, so != uses UnityEngine.Object's equality. A
			// destroyed object therefore also counts as missing here and takes the Error path.
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The value is stored before the trigger fires, for the same reason as in the
				// other Get blocks.
				networkviewOut.Value = Instance.networkView;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("guiTexture", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of OcclusionArea")]
	public class OcclusionAreaguiTextureGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Only this assignment differs from the other Get blocks; the null handling around
				// it is identical.
				guitextureOut.Value = Instance.guiTexture;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("collider", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of OcclusionArea")]
	public class OcclusionAreacolliderGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(Collider), Name="collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A null collider is forwarded as a normal result, not reported as an error.
				colliderOut.Value = Instance.collider;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Only this block and the particleSystem block in this file carry no Obsolete attribute.
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of OcclusionArea")]
	public class OcclusionAreacollider2DGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(Collider2D), Name="collider2D")]
		public Variable collider2dOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Success is signalled even when the property is null, so downstream blocks must
				// test the value themselves.
				collider2dOut.Value = Instance.collider2D;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("hingeJoint", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of OcclusionArea")]
	public class OcclusionAreahingeJointGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The same forwarding rule applies: only a missing OcclusionArea reaches the Error
				// trigger.
				hingejointOut.Value = Instance.hingeJoint;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("particleEmitter", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of OcclusionArea")]
	public class OcclusionAreaparticleEmitterGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The value is read once per entry, so repeated triggers reflect the property's
				// current state each time.
				particleemitterOut.Value = Instance.particleEmitter;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Like the collider2D block, this one is not marked Obsolete.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of OcclusionArea")]
	public class OcclusionAreaparticleSystemGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The value is assigned before ActivateTrigger so the connected block reads it on
				// the same pass.
				particlesystemOut.Value = Instance.particleSystem;
				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("gameObject", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of OcclusionArea")]
	public class OcclusionAreagameObjectGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Forwards the owning GameObject, which lets later blocks reach other components
				// without another input.
				gameobjectOut.Value = Instance.gameObject;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// tag is typed String here; String and string name the same type, so either spelling in the
	/// Parameter attribute matches.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of OcclusionArea")]
	public class OcclusionAreatagGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(String), Name="tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Reads the current tag string from the instance.
				tagOut.Value = Instance.tag;
				ActivateTrigger();
			}
		}
	}
	
	#endregion// GET PROPERTIES
	
	#region SET PROPERTIES
	/// <summary>
	/// Set blocks take a new value from an input variable, write it to the instance, then pass the
	/// same instance on through OcclusionAreaOut so later blocks can keep working on it.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Set"), Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of OcclusionArea")]
	public class OcclusionAreatagSet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		/// <summary>
		/// Supplies the new tag. In reads it only after the instance check passes, so it is never
		/// touched on the Error path.
		/// </summary>
		[Parameter(VariableType.Input, typeof(String), Name="tag")]
		public Variable tagIn;
		/// <summary>
		/// Like OcclusionAreaIn, this field has no Parameter attribute. It receives the same object
		/// reference that was read from the input.
		/// </summary>
		public Variable OcclusionAreaOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// (String) is a reference cast. A null input is assigned as it is, while a
				// non-string value throws InvalidCastException before any output is set or any
				// trigger fires.
				Instance.tag = (String)tagIn.Value;
				// The instance is forwarded only after the write, so downstream blocks see it with
				// the new tag applied.
				OcclusionAreaOut.Value = Instance;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Although it sits in the set region, this block's ParentName places it in the Get group with
	/// the other readers.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of OcclusionArea")]
	public class OcclusionAreanameGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(String), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Copies the current object name into the output.
				nameOut.Value = Instance.name;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Mirrors the tag setter: same cast rule, same order of write, forward, trigger.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Set"), Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of OcclusionArea")]
	public class OcclusionAreanameSet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Input, typeof(String), Name="name")]
		public Variable nameIn;
		public Variable OcclusionAreaOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// As with tag, a null input passes the cast and is handed to the name setter
				// unchanged.
				Instance.name = (String)nameIn.Value;
				OcclusionAreaOut.Value = Instance;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// hideFlags is an enum, so the output holds a boxed HideFlags value.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Get"), Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of OcclusionArea")]
	public class OcclusionAreahideFlagsGet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				hideflagsOut.Value = Instance.hideFlags;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Writes the flags and then forwards the instance, in the same order as the other setters.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Set"), Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of OcclusionArea")]
	public class OcclusionAreahideFlagsSet : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
		public Variable OcclusionAreaOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			bool isNotNull= Instance != null;
			if (!isNotNull)
			{
				errorMessage.Value = "OcclusionArea is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The (HideFlags) cast unboxes the input. A null value throws
				// NullReferenceException, and a boxed value of an unrelated type throws
				// InvalidCastException. Either way nothing downstream fires.
				Instance.hideFlags = (HideFlags)hideFlagsIn.Value;
				OcclusionAreaOut.Value = Instance;
				ActivateTrigger();
			}
		}
	}
	
	#endregion// SET PROPERTIES
	
	#region METHODS
	/// <summary>
	/// Wraps a single GetComponent call instead of a property. The description text lists the
	/// inputs and outputs the editor shows for it.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/OcclusionArea", ParentName="[Inherited] OcclusionArea Do"), Obsolete]
	[VisualLogicBlockDescription("OcclusionArea.GetComponent()\r\n\r\nInput parameters:\r\n - OcclusionArea Instance (OcclusionArea)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	public class OcclusionAreaGetComponentDo : LogicBlock
	{
		public Variable OcclusionAreaIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(Type), Name="type")]
		public Variable typeIn;
		/// <summary>
		/// Shares the display name "type" with the input but is a separate output variable.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Type), Name="type")]
		public Variable typeOut;
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			OcclusionArea Instance = OcclusionAreaIn.Value as OcclusionArea;
			// The instance is tested directly rather than through a flag, and the message differs
			// from the property blocks by including the word Instance.
			if (Instance == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The (System.Type) cast throws InvalidCastException when the input holds something
			// other than a Type. A null result, when no component of that type is attached, is
			// still reported through the success trigger.
			result.Value = Instance.GetComponent((System.Type)typeIn.Value);
			// Copies the requested type to the output unchanged, so a following block can reuse it
			// without another connection to its source.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
	
	#endregion// METHODS
}
