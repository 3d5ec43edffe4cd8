/*
 * Wraps properties of a UnityEngine TerrainCollider as visual logic blocks: two setter blocks
 * (material and sharedMaterial) and getter blocks for sharedMaterial, bounds and the shortcut
 * properties that Component exposes. Each block registers Exit and Error output triggers when its
 * default data is initialized, and its In entry trigger reads the collider from TerrainColliderIn.
 * When no usable collider arrives, a fixed message goes to errorMessage and Error fires. Otherwise
 * a getter copies one property into its output variable, while a setter writes its input into the
 * collider and passes that same collider on through TerrainColliderOut. No block keeps state
 * between calls beyond its Variable fields.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// The attribute arguments give the property name, the UnityEngine/TerrainCollider path and the
	/// inherited Set group, which the sharedMaterial setter further down also uses.
	/// </summary>
	[VisualLogicBlock("material", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]	
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of TerrainCollider")]
	public class TerrainCollidermaterialSet: LogicBlock
	{
		/// <summary>
		/// Input collider, declared without a Parameter attribute. In reads it with an as-cast, so
		/// a value of any other type is handled exactly like null.
		/// </summary>
		public Variable TerrainColliderIn;			
		
		/// <summary>
		/// Value written into the collider. In applies a hard cast to it, so null passes through as
		/// null, but a value of another type throws InvalidCastException before the property setter
		/// runs.
		/// </summary>
		[Parameter( Runtime.VariableType.Input, typeof(PhysicMaterial), Name="material" )]
		public Variable materialIn;
		
		/// <summary>
		/// Receives the same collider instance after a successful set, so a following block gets
		/// the collider just changed. It is left untouched on the Error path.
		/// </summary>
		public Variable TerrainColliderOut;						
		
		/// <summary>
		/// Only the Error path writes this. A successful run leaves whatever message an earlier
		/// failed run stored.
		/// </summary>
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		
		
		/// <summary>
		/// Registers the two named output triggers. In fires Error by name on a missing collider,
		/// and the success path calls ActivateTrigger without a name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast gives null for an empty input or one holding another type.
			// UnityEngine.Object's overloaded inequality also makes a destroyed collider compare
			// equal to null, so all three cases take the Error path.
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				// The message is assigned before Error is activated, so it is already in place
				// when that trigger is raised. The text is identical in every block of this file.
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			// Always true at this point, because the null case has already returned. The write,
			// the pass-through and the trigger then run in that order.
			if( isObject ){	
				// For example, a null materialIn reaches the setter as null, and a PhysicMaterial
				// is assigned as given.
				thisTerrainColliderIn.material = (PhysicMaterial)materialIn.Value;
				TerrainColliderOut.Value = thisTerrainColliderIn;			
				// Fires only after both the collider and TerrainColliderOut have been updated.
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Getter paired with the sharedMaterial setter below. Its flow matches the setter's, except
	/// that it reads the property instead of writing it.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of TerrainCollider")]
	public class TerrainCollidersharedMaterialGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		/// <summary>
		/// Output typed as PhysicMaterial under the display name sharedMaterial. The field name
		/// differs from that display name only in letter case.
		/// </summary>
		[Parameter( Runtime.VariableType.Output, typeof(PhysicMaterial), Name="sharedMaterial" )]
		public Variable sharedmaterialOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			// Same guard as the setters: a null, foreign-typed or destroyed collider sets the
			// message and fires Error without touching sharedmaterialOut.
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Reads the property once per In call. The output keeps that value until the next
				// successful run, and a failed run leaves the previous value in place.
				sharedmaterialOut.Value = thisTerrainColliderIn.sharedMaterial;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Same flow as the material setter above, but the value is written to sharedMaterial.
	/// </summary>
	[VisualLogicBlock("sharedMaterial", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Set")]	
	[VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of TerrainCollider")]
	public class TerrainCollidersharedMaterialSet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		/// <summary>
		/// Read with a hard cast in In. A non-PhysicMaterial value therefore throws rather than
		/// reaching the Error trigger, which only guards the collider input.
		/// </summary>
		[Parameter( Runtime.VariableType.Input, typeof(PhysicMaterial), Name="sharedMaterial" )]
		public Variable sharedMaterialIn;
		
		public Variable TerrainColliderOut;						
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// The cast is evaluated before the property setter is called. If it throws, the
				// collider, TerrainColliderOut and both triggers are all left as they were.
				thisTerrainColliderIn.sharedMaterial = (PhysicMaterial)sharedMaterialIn.Value;
				// Hands on the instance that was just modified, so chained setters can apply
				// material and sharedMaterial to one collider in turn.
				TerrainColliderOut.Value = thisTerrainColliderIn;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Getter for the collider's world-space Bounds. This is the only value-type output among the
	/// getters here.
	/// </summary>
	[VisualLogicBlock("bounds", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return bounds (Bounds) property of TerrainCollider")]
	public class TerrainColliderboundsGet: LogicBlock
	{
		public Variable TerrainColliderIn;						
		
		/// <summary>
		/// Like TerrainColliderIn, this output has no Parameter attribute, unlike the other
		/// getters' outputs.
		/// </summary>
		public Variable boundsOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Bounds is a struct, so the output holds a copy taken at this call. Later changes
				// to the collider do not show up in it until In runs again.
				boundsOut.Value = thisTerrainColliderIn.bounds;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Marked Obsolete, like every getter after it except rigidbody2D, so any code that refers to
	/// this type gets a compiler warning.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("transform", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return transform (Transform) property of TerrainCollider")]
	public class TerrainCollidertransformGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(UnityEngine.Transform), Name="transform" )]
		public Variable transformOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Stores the Transform of the collider's GameObject. Every getter below repeats
				// this shape and changes only the property read and the output field.
				transformOut.Value = thisTerrainColliderIn.transform;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the rigidbody shortcut; its flow matches the transform getter above.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("rigidbody", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of TerrainCollider")]
	public class TerrainColliderrigidbodyGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(Rigidbody), Name="rigidbody" )]
		public Variable rigidbodyOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Whatever the shortcut returns, including null, is stored and the success trigger
				// fires. Only the collider itself is checked for null.
				rigidbodyOut.Value = thisTerrainColliderIn.rigidbody;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// The one Component-shortcut getter in this file that carries no Obsolete attribute.
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of TerrainCollider")]
	public class TerrainColliderrigidbody2DGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(Rigidbody2D), Name="rigidbody2D" )]
		public Variable rigidbody2dOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Stores the rigidbody2D shortcut's value as it is returned, with no check of its
				// own.
				rigidbody2dOut.Value = thisTerrainColliderIn.rigidbody2D;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Here Obsolete follows the block attribute instead of preceding it. Attribute order has no
	/// effect in C#, so this block behaves like the other obsolete getters.
	/// </summary>
	[VisualLogicBlock("camera", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[Obsolete]		
	[VisualLogicBlockDescription("Return camera (Camera) property of TerrainCollider")]
	public class TerrainCollidercameraGet: LogicBlock
	{
		public Variable TerrainColliderIn;						
		
		/// <summary>
		/// Declared without a Parameter attribute, as boundsOut is.
		/// </summary>
		public Variable cameraOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Assigned only after the collider passes the null check. A failed run leaves the
				// previous camera value in cameraOut.
				cameraOut.Value = thisTerrainColliderIn.camera;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the light shortcut.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("light", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return light (Light) property of TerrainCollider")]
	public class TerrainColliderlightGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(UnityEngine.Light), Name="light" )]
		public Variable lightOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// The value is stored as returned, and the unnamed success trigger follows.
				lightOut.Value = thisTerrainColliderIn.light;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the animation shortcut.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("animation", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return animation (Animation) property of TerrainCollider")]
	public class TerrainCollideranimationGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(UnityEngine.Animation), Name="animation" )]
		public Variable animationOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Same read, store and trigger sequence as the other shortcut getters.
				animationOut.Value = thisTerrainColliderIn.animation;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete is listed last here. As with the camera getter, that ordering changes nothing.
	/// </summary>
	[VisualLogicBlock("constantForce", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of TerrainCollider")]
	[Obsolete]	
	public class TerrainColliderconstantForceGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(ConstantForce), Name="constantForce" )]
		public Variable constantforceOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Stored in constantforceOut, whose name differs from its display name
				// constantForce only in letter case.
				constantforceOut.Value = thisTerrainColliderIn.constantForce;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the renderer shortcut.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("renderer", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return renderer (Renderer) property of TerrainCollider")]
	public class TerrainColliderrendererGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(Renderer), Name="renderer" )]
		public Variable rendererOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// A null result is stored and the success trigger still fires, as in the other
				// shortcut getters.
				rendererOut.Value = thisTerrainColliderIn.renderer;				
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the audio shortcut, whose output is typed as AudioSource.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("audio", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return audio (AudioSource) property of TerrainCollider")]
	public class TerrainCollideraudioGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(AudioSource), Name="audio" )]
		public Variable audioOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Copies the shortcut's result into audioOut before activating the success
				// trigger.
				audioOut.Value = thisTerrainColliderIn.audio;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the guiText shortcut, whose output is typed as GUIText.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("guiText", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return guiText (GUIText) property of TerrainCollider")]
	public class TerrainColliderguiTextGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(GUIText), Name="guiText" )]
		public Variable guitextOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Stored in guitextOut, which differs from its display name guiText only in letter
				// case.
				guitextOut.Value = thisTerrainColliderIn.guiText;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the networkView shortcut.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("networkView", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of TerrainCollider")]
	public class TerrainCollidernetworkViewGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(NetworkView), Name="networkView" )]
		public Variable networkviewOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Read and stored only after the collider check passes, then the unnamed trigger
				// fires.
				networkviewOut.Value = thisTerrainColliderIn.networkView;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the guiTexture shortcut.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("guiTexture", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of TerrainCollider")]
	public class TerrainColliderguiTextureGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(GUITexture), Name="guiTexture" )]
		public Variable guitextureOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Stored in guitextureOut, which differs from its display name only in letter
				// case.
				guitextureOut.Value = thisTerrainColliderIn.guiTexture;			
				ActivateTrigger();
				return;
			}
		}				
	}
	
	/// <summary>
	/// Obsolete getter for the collider shortcut. The input is already a collider, and this block
	/// reads that property from it.
	/// </summary>
	[Obsolete]	
	[VisualLogicBlock("collider", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Get")]	
	[VisualLogicBlockDescription("Return collider (Collider) property of TerrainCollider")]
	public class TerrainCollidercolliderGet: LogicBlock
	{
		public Variable TerrainColliderIn;			
		
		[Parameter( Runtime.VariableType.Output, typeof(Collider), Name="collider" )]
		public Variable colliderOut;			
		
		[Parameter( Runtime.VariableType.Output, typeof(string), Name="Error Message" )]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			TerrainCollider thisTerrainColliderIn = TerrainColliderIn.Value as TerrainCollider;
			Boolean isObject = thisTerrainColliderIn != null;
			if( isObject == false ){
				errorMessage.Value = "TerrainCollider is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			if( isObject ){	
				// Last use of the shared pattern: the property is read, stored as it is and
				// followed by the unnamed success trigger.
				colliderOut.Value = thisTerrainColliderIn.collider;			
				ActivateTrigger();
				return;
			}
		}				
	}
}
