/*
 * Exposes members of Unity's Transform as visual logic blocks. Each block reads a Transform from
 * TransformIn. When that value is missing, the block writes an error text to errorMessage and
 * fires the Error trigger. Otherwise it does one property read, one property write or one method
 * call, then fires its success trigger. Get blocks copy a property into an output variable, Set
 * blocks assign a cast input and pass the same Transform on through TransformOut, and Do blocks
 * call a method and echo their inputs plus the instance to outputs. Every block registers the same
 * two output triggers, Exit and Error, in OnInitializeDefaultData.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// First of the Get blocks. The attribute gives the block name, the UnityEngine/Transform
	/// category and a ParentName that groups it with every other block sharing that parent name.
	/// </summary>
	[VisualLogicBlock("guiText","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[Obsolete]
	[VisualLogicBlockDescription(@"Return guiText (GUIText) property of Transform")]
	public class TransformguiTextGet:LogicBlock
	{
		
		/// <summary>
		/// Holds the Transform to read from. Because In uses an as cast, a value of any other type
		/// is treated the same as an empty one.
		/// </summary>
		public Variable TransformIn;
	
		/// <summary>
		/// Written only on the success path. When Error fires, it keeps whatever value it held
		/// before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		/// <summary>
		/// Written only when the Transform check fails, so a successful run leaves any earlier
		/// message in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		/// <summary>
		/// Registers both outputs so In can end on the success path or on Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			// The as cast yields null both for an empty input and for a value of another type,
			// such as a GameObject, so both cases reach the Error branch.
			Transform transform = TransformIn.Value as Transform;
			// Both sides are typed Transform, so this uses UnityEngine.Object's overloaded
			// comparison. That comparison also treats a destroyed Transform as null, unlike a
			// plain reference check.
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				// The Error path returns here, so the property below is never read on a missing
				// Transform.
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// The read value is not checked. If the property returns null, the block still
				// takes the success path with a null output.
				guitextOut.Value = transform.guiText;
				// The parameterless overload signals success; Error is only fired by name above.
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow as the guiText block, for networkView; only the output field and the property read
	/// differ.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("networkView","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return networkView (NetworkView) property of Transform")]
	public class TransformnetworkViewGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// As with the other Get blocks, a null property value is passed on without a
				// check.
				networkviewOut.Value = transform.networkView;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same null-check-then-read flow, for guiTexture.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("guiTexture","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return guiTexture (GUITexture) property of Transform")]
	public class TransformguiTextureGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Copied as returned, including null, and then the success trigger fires.
				guitextureOut.Value = transform.guiTexture;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow, reading collider.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("collider","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return collider (Collider) property of Transform")]
	public class TransformcolliderGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// No check on the result; a null collider still ends on the success path.
				colliderOut.Value = transform.collider;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Unlike most neighbouring Get blocks, this one has no Obsolete attribute; its body follows
	/// the same flow.
	/// </summary>
	[VisualLogicBlock("collider2D","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return collider2D (Collider2D) property of Transform")]
	public class Transformcollider2DGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Copied without a check, as in the other Get blocks.
				collider2dOut.Value = transform.collider2D;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow, reading hingeJoint.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hingeJoint","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return hingeJoint (HingeJoint) property of Transform")]
	public class TransformhingeJointGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				hingejointOut.Value = transform.hingeJoint;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow, reading particleEmitter.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("particleEmitter","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return particleEmitter (ParticleEmitter) property of Transform")]
	public class TransformparticleEmitterGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				particleemitterOut.Value = transform.particleEmitter;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Carries no Obsolete attribute, like the collider2D block; otherwise identical in flow.
	/// </summary>
	[VisualLogicBlock("particleSystem","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return particleSystem (ParticleSystem) property of Transform")]
	public class TransformparticleSystemGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				particlesystemOut.Value = transform.particleSystem;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow, reading gameObject.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("gameObject","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of Transform")]
	public class TransformgameObjectGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// A live Transform is always attached to a GameObject, so this output is non-null
				// whenever the check above passed.
				gameobjectOut.Value = transform.gameObject;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same flow, reading the string tag.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("tag","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return tag (String) property of Transform")]
	public class TransformtagGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				tagOut.Value = transform.tag;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// First Set block. Besides TransformIn it takes a typed input and passes the modified instance
	/// on through TransformOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("tag","UnityEngine/Transform",ParentName="[Inherited] Transform Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of Transform")]
	public class TransformtagSet:LogicBlock
	{
		
		public Variable TransformIn;
		
		/// <summary>
		/// Read only after the null check, so it is never cast when the Transform is missing.
		/// </summary>
		[Parameter(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;
		
		/// <summary>
		/// Receives the same instance that was modified, so a following block can keep working on
		/// it. It is not written on the Error path.
		/// </summary>
		public Variable TransformOut;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// The cast lets null through unchanged. A non-string value throws
				// InvalidCastException before the assignment and before any trigger fires.
				transform.tag = (String) tagIn.Value;
				// Set after the write, so downstream blocks see the updated tag.
				TransformOut.Value = transform;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same Get flow, reading name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("name","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return name (String) property of Transform")]
	public class TransformnameGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(String), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				nameOut.Value = transform.name;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same Set flow as the tag setter, writing name.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("name","UnityEngine/Transform",ParentName="[Inherited] Transform Set")]
	[VisualLogicBlockDescription(@"Sets name (String) property of Transform")]
	public class TransformnameSet:LogicBlock
	{
		
		public Variable TransformIn;
		
		[Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;
		
		public Variable TransformOut;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// Same cast rule as the tag setter: null passes through, and any other non-string
				// type throws InvalidCastException.
				transform.name = (String) nameIn.Value;
				TransformOut.Value = transform;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same Get flow, reading hideFlags.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hideFlags","UnityEngine/Transform",ParentName="[Inherited] Transform Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Transform")]
	public class TransformhideFlagsGet:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// HideFlags is an enum, so the value is boxed into the output variable.
				hideflagsOut.Value = transform.hideFlags;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// Same Set flow, writing hideFlags.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hideFlags","UnityEngine/Transform",ParentName="[Inherited] Transform Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Transform")]
	public class TransformhideFlagsSet:LogicBlock
	{
		
		public Variable TransformIn;
		
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable TransformOut;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			bool isNotNull = ((Transform) transform != (Transform)null);
			if(!isNotNull)
			{
				errorMessage.Value = "Transform is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(isNotNull)
			{
				// This is an unboxing cast, so a null input throws NullReferenceException here.
				// Unlike the string setters, this block needs a value wired in.
				transform.hideFlags = (HideFlags) hideFlagsIn.Value;
				TransformOut.Value = transform;
				ActivateTrigger();
				return;
			}
		} 
	} 
	/// <summary>
	/// First Do block. It calls a Transform method, echoes each input to a matching output and
	/// stores the instance in result.
	/// </summary>
	[VisualLogicBlock("SetParent","UnityEngine/Transform",ParentName="Transform Do")]
	[VisualLogicBlockDescription("Transform.SetParent()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - parent (Transform)\r\n\r\nOutput parameters:\r\n - parent (Transform)\r\n")]
	public class TransformSetParentDo:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Passed straight to SetParent. The cast allows null, which detaches the Transform to the
		/// scene root.
		/// </summary>
		public Variable parentIn;
		public Variable parentOut;
		/// <summary>
		/// Receives the Transform the method was called on, set only after the call returns.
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
			Transform transform = TransformIn.Value as Transform;
			// Uses the same Unity null comparison as the Get blocks, because transform is typed
			// Transform; the message text differs from theirs.
			if (transform == null) 
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload keeps the world position, the same as the two-argument form with
			// worldPositionStays set to true.
			transform.SetParent((Transform)parentIn.Value); 
			// Echoes the untyped input, so parentOut holds exactly what was wired in, even null.
			parentOut.Value = parentIn.Value;
			result.Value = transform;
			ActivateTrigger();
			return;
		} 
	} 
	/// <summary>
	/// Two-argument SetParent variant; the trailing 1 keeps its class name apart from the
	/// one-argument block with the same display name.
	/// </summary>
	[VisualLogicBlock("SetParent","UnityEngine/Transform",ParentName="Transform Do")]
	[VisualLogicBlockDescription("Transform.SetParent()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - parent (Transform)\r\n - worldPositionStays (Boolean)\r\n\r\nOutput parameters:\r\n - parent (Transform)\r\n - worldPositionStays (Boolean)\r\n")]
	public class TransformSetParentDo1:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable parentIn;
		public Variable parentOut;
		/// <summary>
		/// Unboxed to bool at the call, so a null or non-bool value throws before SetParent runs
		/// and before any output is written.
		/// </summary>
		public Variable worldPositionStaysIn;
		public Variable worldPositionStaysOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			if (transform == null) 
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With false, the local position, rotation and scale are kept, and the world pose
			// changes with the new parent. With true, the world pose is kept instead.
			transform.SetParent((Transform)parentIn.Value, (System.Boolean)worldPositionStaysIn.Value); 
			parentOut.Value = parentIn.Value;
			// Echoed only after the call succeeds, like parentOut above.
			worldPositionStaysOut.Value = worldPositionStaysIn.Value;
			result.Value = transform;
			ActivateTrigger();
			return;
		} 
	} 
	/// <summary>
	/// Translate block. It moves the Transform by the given offset and echoes that offset.
	/// </summary>
	[VisualLogicBlockDescription("Transform.Translate()\r\n\r\nInput parameters:\r\n - Transform Instance (Transform)\r\n - translation (Vector3)\r\n\r\nOutput parameters:\r\n - translation (Vector3)\r\n")]
	[VisualLogicBlock("Translate","UnityEngine/Transform",ParentName="Transform Do")]
	public class TransformTranslateDo:LogicBlock
	{
		
		public Variable TransformIn;
	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Must hold a boxed Vector3. Unboxing a null throws NullReferenceException at the call
		/// below.
		/// </summary>
		public Variable translationIn;
		public Variable translationOut;
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() 
		{
			Transform transform = TransformIn.Value as Transform;
			if (transform == null) 
			{
				errorMessage.Value = "Transform Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The single-argument overload moves in the Transform's own space. On an object turned
			// 90 degrees about Y, an input of (0, 0, 1) moves one unit along world X, not world Z.
			transform.Translate((Vector3)translationIn.Value); 
			translationOut.Value = translationIn.Value;
			// The moved instance is exposed after the translation, so its position already
			// includes the offset.
			result.Value = transform;
			// Success is signalled last, after all three outputs are set.
			ActivateTrigger();
			return;
		} 
	} 
}
