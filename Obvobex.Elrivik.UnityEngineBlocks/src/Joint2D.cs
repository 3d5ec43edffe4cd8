/*
 * Exposes the properties of Unity's Joint2D component as visual-logic blocks, one class per
 * property: two blocks write a value (collideConnected, enabled) and the rest read one. Each block
 * has the same shape. OnInitializeDefaultData registers an Exit and an Error output trigger. The
 * In entry trigger casts the incoming variable to a Joint2D. A missing joint is reported through
 * errorMessage and the Error trigger; otherwise the block reads or writes the property, fills its
 * output variable and calls the parameterless ActivateTrigger. The two setter blocks also pass the
 * same joint on through Joint2DOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParentName here is "Joint2D Set", not the "[Inherited] ..." group the other blocks use,
	/// because collideConnected is declared on Joint2D itself. The enabled and Component accessors
	/// come from Unity base classes.
	/// </summary>
	[VisualLogicBlockAttribute("collideConnected", "UnityEngine/Joint2D", ParentName = "Joint2D Set"), VisualLogicBlockDescriptionAttribute("Sets collideConnected (Boolean) property of Joint2D")]
	public class Joint2DcollideConnectedSet : LogicBlock
	{
		
		/// <summary>
		/// Read with an `as` cast in In. A value of any other type is therefore handled exactly
		/// like null and routes to Error.
		/// </summary>
		public Variable Joint2DIn;
		/// <summary>
		/// Must hold a boxed System.Boolean, because In unboxes it directly. Null or another type
		/// throws from In instead of reaching the Error trigger.
		/// </summary>
		public Variable collideConnectedIn;
		/// <summary>
		/// Written only on the success path, with the same Joint2D instance that came in. Joint2D
		/// is a reference type, so nothing is copied.
		/// </summary>
		public Variable Joint2DOut;


		/// <summary>
		/// Set only when the joint is missing. After a successful call it still holds whatever an
		/// earlier failed call left there.
		/// </summary>
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
			
		
		/// <summary>
		/// Registers the two named outputs. Each call to In ends by firing exactly one trigger:
		/// Error on a missing joint, otherwise the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// `as` yields null rather than throwing when Joint2DIn.Value is null or not a Joint2D.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			// The comparison uses UnityEngine.Object's overloaded operator because joint2D is
			// typed as a Unity object. A joint destroyed after it was stored in the variable
			// therefore also counts as null here.
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				// Nothing else is written on this path. The property, Joint2DOut and the trigger
				// after the write all stay untouched.
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				// The early return keeps the set path from running on a null joint.
				return ;
				
			}
			
			// Only a non-null joint reaches this block, so the condition always holds here.
			if( isNotNull)
			{
					// Unboxing needs an exact bool. A boxed int 1, for example, throws
					// InvalidCastException and is not treated as true, and the Exit path never
					// runs.
					joint2D.collideConnected = (System.Boolean)collideConnectedIn.Value;		
					// Output is assigned after the write, so a block reading Joint2DOut sees
					// collideConnected already changed.
					Joint2DOut.Value = joint2D;
					// Fired last, so downstream logic runs only after both the property and
					// Joint2DOut are updated.
					ActivateTrigger();	
			}
		}
	}

	/// <summary>
	/// The Obsolete attribute makes the compiler warn wherever code references this class. The
	/// block's behaviour is unchanged.
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of Joint2D")]
	[Obsolete]
	public class Joint2DenabledGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// Declared as Boolean for the block's parameter metadata. In assigns joint2D.enabled to it
		/// directly.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Reads the live value at call time. Nothing is cached between calls, so each
				// trigger reflects the joint's current state.
				enabledOut.Value = joint2D.enabled;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("enabled", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Set"), VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of Joint2D")]
	[Obsolete]
	public class Joint2DenabledSet : LogicBlock
	{
		
		public Variable Joint2DIn;
		/// <summary>
		/// Unlike collideConnectedIn, this input carries a Parameter attribute declaring it as a
		/// Boolean In parameter.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;
		public Variable Joint2DOut;


		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		
	
		
		/// <summary>
		/// Registers the same two triggers as the other blocks. The downstream wiring stays uniform
		/// across the whole family.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The same `as` cast and null rules as the collideConnected setter apply.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
					// Same unboxing rule as collideConnected: a null or non-bool value throws here
					// before Joint2DOut or any trigger is touched.
					joint2D.enabled = (System.Boolean)enabledIn.Value;		
					// Passes the joint on only after enabled has been written.
					Joint2DOut.Value = joint2D;
					ActivateTrigger();	
			}
		}
	}

	/// <summary>
	/// Grouped under the inherited getters because transform is a Component member, not a Joint2D
	/// one.
	/// </summary>
	[VisualLogicBlockAttribute("transform", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Joint2D")]
	[Obsolete]
	public class Joint2DtransformGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		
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
			// A destroyed or missing joint takes the Error path before transform is read.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Stores a reference to the live Transform, so later moves of the object show
				// through this output without calling the block again.
				transformOut.Value = joint2D.transform;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Joint2D")]
	[Obsolete]
	public class Joint2DrigidbodyGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// Typed as the 3D Rigidbody, which differs from the Rigidbody2D returned by the block
		/// below.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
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
			// The same null handling as the other getters: only the joint is checked, not the
			// property it returns.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// A null result is still passed out with the normal trigger. The error branch
				// covers only a missing joint.
				rigidbodyOut.Value = joint2D.rigidbody;
				ActivateTrigger();	
			}
		}
	}

	/// <summary>
	/// Not marked Obsolete, unlike the neighbouring getters.
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of Joint2D")]
	public class Joint2Drigidbody2DGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		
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
			// A non-Joint2D input fails the same way as a null one.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Whatever rigidbody2D returns, null included, is forwarded unchanged.
				rigidbody2dOut.Value = joint2D.rigidbody2D;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("camera", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Joint2D")]
	[Obsolete]
	public class Joint2DcameraGet : LogicBlock
	{
		public Variable Joint2DIn;
		/// <summary>
		/// Declared without a Parameter attribute, the same as Joint2DIn in this block.
		/// </summary>
		public Variable cameraOut;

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
			// Checks the joint only; a missing camera is not treated as an error.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// The value goes out as-is, and the success trigger fires even when it is null.
				cameraOut.Value = joint2D.camera;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("light", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return light (Light) property of Joint2D")]
	[Obsolete]
	public class Joint2DlightGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// Typed as UnityEngine.Light in the parameter metadata.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// A null light is not reported through errorMessage. Callers must test the output
				// themselves.
				lightOut.Value = joint2D.light;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("animation", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Joint2D")]
	[Obsolete]
	public class Joint2DanimationGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// Typed as UnityEngine.Animation in the parameter metadata.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// The success trigger fires whether or not an Animation value came back.
				animationOut.Value = joint2D.animation;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("constantForce", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Joint2D")]
	[Obsolete]
	public class Joint2DconstantForceGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// The output field name uses lower-case "force", while the parameter Name keeps
		/// "constantForce".
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Forwarded unchanged, without its own null check.
				constantforceOut.Value = joint2D.constantForce;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("renderer", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Joint2D")]
	[Obsolete]
	public class Joint2DrendererGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// The output is typed as the Renderer base class, so any renderer subtype can be passed
		/// through it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// The value is copied out as a reference, with no null check of its own.
				rendererOut.Value = joint2D.renderer;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("audio", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Joint2D")]
	[Obsolete]
	public class Joint2DaudioGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// The parameter is named "audio" but typed as AudioSource.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// A null audio value still leaves through the success trigger, not Error.
				audioOut.Value = joint2D.audio;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("guiText", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of Joint2D")]
	[Obsolete]
	public class Joint2DguiTextGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Forwarded without checking; only the joint itself guards the Error path.
				guitextOut.Value = joint2D.guiText;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("networkView", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of Joint2D")]
	[Obsolete]
	public class Joint2DnetworkViewGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Same pass-through as the other accessor getters.
				networkviewOut.Value = joint2D.networkView;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of Joint2D")]
	[Obsolete]
	public class Joint2DguiTextureGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Any value, null included, reaches guitextureOut before the trigger fires.
				guitextureOut.Value = joint2D.guiTexture;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("collider", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of Joint2D")]
	[Obsolete]
	public class Joint2DcolliderGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		/// <summary>
		/// Typed as the 3D Collider, which differs from the Collider2D block that follows.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Forwarded as returned; the block adds no null test of its own.
				colliderOut.Value = joint2D.collider;
				ActivateTrigger();	
			}
		}
	}

	/// <summary>
	/// Like rigidbody2D, this 2D accessor carries no Obsolete attribute.
	/// </summary>
	[VisualLogicBlockAttribute("collider2D", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of Joint2D")]
	public class Joint2Dcollider2DGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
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
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Passes through whatever collider2D returns, including null.
				collider2dOut.Value = joint2D.collider2D;
				ActivateTrigger();	
			}
		}
	}

	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/Joint2D", ParentName = "[Inherited] Joint2D Get"), VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of Joint2D")]
	[Obsolete]
	public class Joint2DhingeJointGet : LogicBlock
	{
		
		public Variable Joint2DIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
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
			// The guard here is the same as in every other block in this group.
			UnityEngine.Joint2D joint2D = Joint2DIn.Value as UnityEngine.Joint2D;
			
			bool isNotNull = ( joint2D != null );
			
			if(!isNotNull)
			{
				errorMessage.Value = "Joint2D is NULL";
				ActivateTrigger("Error");
				return ;
				
			}
			
			if( isNotNull)
			{
				// Null passes through with the success trigger, the same as in every other getter
				// in this group.
				hingejointOut.Value = joint2D.hingeJoint;
				ActivateTrigger();	
			}
		}
	}
}
