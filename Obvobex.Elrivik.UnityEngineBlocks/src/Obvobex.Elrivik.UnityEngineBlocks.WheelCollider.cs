/*
 * Wraps single WheelCollider properties and methods as visual logic blocks. Each block is a
 * LogicBlock subclass whose public Variable fields, tagged with Parameter attributes, act as its
 * data pins. Every block registers two named output triggers in OnInitializeDefaultData and does
 * its work in the method marked EntryTrigger: it reads the input pins, touches the collider,
 * writes the output pins and then fires a trigger. Get blocks copy one property out, Set blocks
 * assign one property and pass the same collider on, and Do blocks call one method and echo their
 * non-collider inputs beside the result. Most blocks send a missing collider to "Error" with a
 * message, while the GetGroundHit and Raycast blocks cast directly and branch on the method's
 * Boolean result.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

#region Get Nodes

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Get block for hingeJoint with one collider input, one property output and an error-message
	/// output. The Obsolete attribute makes any code that references this type compile with a
	/// warning.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "hingeJoint", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return hingeJoint (HingeJoint) property of WheelCollider" )]
	public class WheelColliderhingeJointGet : LogicBlock
	{
		/// <summary>
		/// Input pin, read in In with `as`, so null and any non-WheelCollider value both take the
		/// error path instead of throwing.
		/// </summary>
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		/// <summary>
		/// Written only on the success path, so after an error run it keeps whatever value it held
		/// before.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (UnityEngine.HingeJoint), Name = "hingeJoint" )]
		public Variable hingejointOut;

		/// <summary>
		/// Set only when the collider check fails, just before "Error" fires; a successful run
		/// leaves it untouched.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		/// <summary>
		/// Registers the two trigger names this block can fire. In names only "Error" explicitly;
		/// the success path uses the parameterless ActivateTrigger overload.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		/// <summary>
		/// Runs when the block is triggered. The collider check comes first so the property is
		/// never read through a null reference, and the output pin is filled before the trigger
		/// fires.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			// `as` gives null both for an empty pin and for a value of another type, so this one
			// test covers both cases.
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				// Returning here keeps the success trigger from also firing after "Error".
				return;
			}
			
			// Put new data packages to output pins
			this.hingejointOut.Value = WheelColliderIn.hingeJoint;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		/// <summary>
		/// Empty public parameterless constructor; trigger setup lives in OnInitializeDefaultData
		/// instead.
		/// </summary>
		public WheelColliderhingeJointGet ( )
		{
		}
	}
	
	/// <summary>
	/// Get block for particleEmitter, built the same way as the hingeJoint block, with its output
	/// pin typed ParticleEmitter.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "particleEmitter", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return particleEmitter (ParticleEmitter) property of WheelCollider" )]
	public class WheelColliderparticleEmitterGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.ParticleEmitter), Name = "particleEmitter" )]
		public Variable particleemitterOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			// Same guard as the other Get blocks: an empty or wrongly typed pin yields null here.
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.particleemitterOut.Value = WheelColliderIn.particleEmitter;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelColliderparticleEmitterGet ( )
		{
		}
	}
	
	/// <summary>
	/// Get block for particleSystem, the only Get block in this group without the Obsolete
	/// attribute; otherwise it follows the same read, check, copy and trigger sequence.
	/// </summary>
	[VisualLogicBlock ( "particleSystem", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return particleSystem (ParticleSystem) property of WheelCollider" )]
	public class WheelColliderparticleSystemGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.ParticleSystem), Name = "particleSystem" )]
		public Variable particlesystemOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.particlesystemOut.Value = WheelColliderIn.particleSystem;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelColliderparticleSystemGet ( )
		{
		}
	}
	
	/// <summary>
	/// Get block for gameObject, which outputs the GameObject the collider is attached to.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "gameObject", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return gameObject (GameObject) property of WheelCollider" )]
	public class WheelCollidergameObjectGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.GameObject), Name = "gameObject" )]
		public Variable gameobjectOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.gameobjectOut.Value = WheelColliderIn.gameObject;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelCollidergameObjectGet ( )
		{
		}
	}
	
	/// <summary>
	/// Get block for tag. A null or wrongly typed input is reported through "Error" before the
	/// property is read.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "tag", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return tag (String) property of WheelCollider" )]
	public class WheelCollidertagGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		/// <summary>
		/// Receives the string tag, written only when the input check passes.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (string), Name = "tag" )]
		public Variable tagOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.tagOut.Value = WheelColliderIn.tag;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelCollidertagGet ( )
		{
		}
	}
	
	/// <summary>
	/// Get block for name, identical in flow to the tag block apart from the property read.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "name", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return name (String) property of WheelCollider" )]
	public class WheelCollidernameGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "name" )]
		public Variable nameOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.nameOut.Value = WheelColliderIn.name;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelCollidernameGet ( )
		{
		}
	}
	/// <summary>
	/// Get block for hideFlags. HideFlags is an enum, so the value stored into the output pin's
	/// Value is a boxed copy.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "hideFlags", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
	[VisualLogicBlockDescription ( "Return hideFlags (HideFlags) property of WheelCollider" )]
	public class WheelColliderhideFlagsGet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.HideFlags), Name = "hideFlags" )]
		public Variable hideflagsOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.hideflagsOut.Value = WheelColliderIn.hideFlags;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelColliderhideFlagsGet ( )
		{
		}
	}
	#endregion Get Nodes
	
	#region Set Nodes
	/// <summary>
	/// Set block for tag. It assigns the tagIn value to the collider, then outputs that same
	/// collider so a following block can keep working on it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "tag", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
	[VisualLogicBlockDescription ( "Sets tag (String) property of WheelCollider" )]
	public class WheelCollidertagSet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		/// <summary>
		/// New tag value. It is read with a direct cast only after the collider check has passed.
		/// </summary>
		[Parameter ( VariableType.DataIn, typeof (string), Name = "tag" )]
		public Variable tagIn;

		/// <summary>
		/// Receives the very instance read from WheelColliderIn, not a copy, and only on the
		/// success path.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			// A direct reference cast: a null Value passes through as a null string, while a
			// non-string value throws InvalidCastException at this point.
			WheelColliderIn.tag = (System.String) this.tagIn.Value;
			
			// Put new data packages to output pins
			this.WheelColliderOut.Value = WheelColliderIn;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelCollidertagSet ( )
		{
		}
	}
	
	/// <summary>
	/// Set block for name, following the same order as the tag block: check the collider, assign
	/// the property, echo the collider, fire.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "name", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
	[VisualLogicBlockDescription ( "Sets name (String) property of WheelCollider" )]
	public class WheelCollidernameSet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataIn, typeof (string), Name = "name" )]
		public Variable nameIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			// Same direct string cast as in the tag block, so a non-string input throws
			// InvalidCastException here.
			WheelColliderIn.name = (System.String) this.nameIn.Value;
			
			// Put new data packages to output pins
			this.WheelColliderOut.Value = WheelColliderIn;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelCollidernameSet ( )
		{
		}
	}
	/// <summary>
	/// Set block for hideFlags. Its input is an enum, so the pin must carry a boxed HideFlags
	/// value.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "hideFlags", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
	[VisualLogicBlockDescription ( "Sets hideFlags (HideFlags) property of WheelCollider" )]
	public class WheelColliderhideFlagsSet : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataIn, typeof (UnityEngine.HideFlags), Name = "hideFlags" )]
		public Variable hideFlagsIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderOut;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			var WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				this.errorMessage.Value = "WheelCollider is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			// This unboxing cast throws NullReferenceException when Value is null and
			// InvalidCastException when it holds a boxed value of another type. In both cases no
			// output pin is written and no trigger fires.
			WheelColliderIn.hideFlags = (UnityEngine.HideFlags) this.hideFlagsIn.Value;
			
			// Put new data packages to output pins
			this.WheelColliderOut.Value = WheelColliderIn;
			
			// Activate output trigger
			ActivateTrigger ();
		}
		
		public WheelColliderhideFlagsSet ( )
		{
		}
	}
	#endregion Set Nodes
	
	#region Do Nodes
	/// <summary>
	/// Do block for GetGroundHit. It registers "TRUE" and "FALSE" instead of "Exit" and "Error" and
	/// chooses between them from the method's Boolean result. It is grouped under "WheelCollider
	/// Do" without the "[Inherited]" prefix.
	/// </summary>
	[VisualLogicBlock ( "GetGroundHit", "UnityEngine/WheelCollider", ParentName = "WheelCollider Do" )]
	[VisualLogicBlockDescription ( "WheelCollider.GetGroundHit()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n\r\nOutput parameters:\r\n - hit (WheelHit)\r\n - result (Boolean)\r\n" )]
	public class WheelColliderGetGroundHitDo : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// Holds the WheelHit struct filled through the out parameter. It is written on both
		/// branches, so a FALSE run still stores whatever GetGroundHit assigned.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (UnityEngine.WheelHit), Name = "hit" )]
		public Variable hitOut;

		/// <summary>
		/// Boolean returned by GetGroundHit. In reads it back from this pin with a cast to pick the
		/// trigger.
		/// </summary>
		[Parameter ( VariableType.DataOut, typeof (bool), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "TRUE" );
			RegisterOutputTrigger ( "FALSE" );
		}

		/// <summary>
		/// The collider is read with a direct cast, not with `as`. A value of another type throws
		/// InvalidCastException, and a null Value reaches the method call as a null reference.
		/// </summary>
		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			UnityEngine.WheelCollider WheelColliderIn = (UnityEngine.WheelCollider) this.WheelColliderIn.Value;
			
			// Put new data packages to output pins
			UnityEngine.WheelHit hitOut;
			// C# requires an out argument to be assigned before the call returns, so hitOut is
			// defined here even when the result is false.
			this.result.Value = WheelColliderIn.GetGroundHit ( out hitOut );
			// WheelHit is a struct, so storing it into Value boxes a copy taken at this moment.
			this.hitOut.Value = hitOut;
			
			// Activate output trigger(s) chain
			if ((bool)this.result.Value)
				ActivateTrigger();
			else
				ActivateTrigger ( "FALSE" );
		}
	}
	
	/// <summary>
	/// Do block for ClosestPointOnBounds. It returns the point on the collider's bounding box
	/// nearest to the given position and also passes that input position through.
	/// </summary>
	[VisualLogicBlock ( "ClosestPointOnBounds", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do" )]
	[VisualLogicBlockDescription ( "WheelCollider.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n" )]
	public class WheelColliderClosestPointOnBoundsDo : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider Instance" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// This input pin and the output pin below share the display name "position" and differ
		/// only in direction.
		/// </summary>
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.Vector3), Name = "position" )]
		public Variable positionIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.Vector3), Name = "position" )]
		public Variable positionOut;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.Vector3), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}

		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			UnityEngine.WheelCollider WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				// The message wording differs from the Get and Set blocks, which report
				// "WheelCollider is NULL".
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.result.Value = WheelColliderIn.ClosestPointOnBounds ( (UnityEngine.Vector3) this.positionIn.Value );
			// Copies the input object itself, not the computed point. For example, an input of (5,
			// 0, 0) always comes out on positionOut as (5, 0, 0), while result carries the nearest
			// point on the bounds.
			this.positionOut.Value = this.positionIn.Value;
			
			// Activate output trigger(s) chain
			ActivateTrigger ();
		}
	}
	
	/// <summary>
	/// Do block for Raycast, which tests a ray against this collider only and branches to "FALSE"
	/// on a miss. The ray and distance inputs are echoed to matching output pins.
	/// </summary>
	[VisualLogicBlock ( "Raycast", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do" )]
	[VisualLogicBlockDescription ( "WheelCollider.Raycast()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - ray (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - hitInfo (RaycastHit)\r\n - distance (Single)\r\n - result (Boolean)\r\n" )]
	public class WheelColliderRaycastDo : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		[Parameter ( VariableType.DataIn, typeof (UnityEngine.Ray), Name = "ray" )]
		public Variable rayIn;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.Ray), Name = "ray" )]
		public Variable rayOut;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.RaycastHit), Name = "hitInfo" )]
		public Variable hitInfoOut;

		/// <summary>
		/// Must hold a boxed float exactly. A boxed double 10.0 or int 10 throws
		/// InvalidCastException when unboxed, even though those values would convert implicitly if
		/// they were not boxed.
		/// </summary>
		[Parameter ( VariableType.DataIn, typeof (float), Name = "distance" )]
		public Variable distanceIn;

		[Parameter ( VariableType.DataOut, typeof (float), Name = "distance" )]
		public Variable distanceOut;

		[Parameter ( VariableType.DataOut, typeof (bool), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "TRUE" );
			RegisterOutputTrigger ( "FALSE" );
		}

		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			UnityEngine.WheelCollider WheelColliderIn = (UnityEngine.WheelCollider) this.WheelColliderIn.Value;
			UnityEngine.Ray rayIn = (UnityEngine.Ray) this.rayIn.Value;
			System.Single distanceIn = (System.Single) this.distanceIn.Value;
			
			// Put new data packages to output pins
			UnityEngine.RaycastHit hitInfoOut;
			// Returns true only when the ray hits this collider within distanceIn, and fills
			// hitInfoOut through the out parameter.
			this.result.Value = WheelColliderIn.Raycast ( rayIn, out hitInfoOut, distanceIn );
			// The echoes are written whatever the result, so downstream blocks see the same ray
			// and distance on both the TRUE and FALSE paths.
			this.rayOut.Value = this.rayIn.Value;
			this.hitInfoOut.Value = hitInfoOut;
			this.distanceOut.Value = this.distanceIn.Value;
			
			// Activate output trigger(s) chain
			if ((bool)this.result.Value)
				ActivateTrigger();
			else
				ActivateTrigger ( "FALSE" );
		}
	}
	/// <summary>
	/// Do block for the non-generic GetComponent(Type), called on the collider. It outputs the
	/// component found and echoes the requested type.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ( "GetComponent", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Do" )]
	[VisualLogicBlockDescription ( "WheelCollider.GetComponent()\r\n\r\nInput parameters:\r\n - WheelCollider Instance (WheelCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
	public class WheelColliderGetComponentDo : LogicBlock
	{
		[Parameter ( VariableType.DataIn, typeof (UnityEngine.WheelCollider), Name = "WheelCollider Instance" )]
		public Variable WheelColliderIn;

		[Parameter ( VariableType.DataOut, typeof (string), Name = "Error Message" )]
		public Variable errorMessage;

		/// <summary>
		/// The Type to look up. A null Value passes the reference cast as a null Type.
		/// </summary>
		[Parameter ( VariableType.DataIn, typeof (System.Type), Name = "type" )]
		public Variable typeIn;

		[Parameter ( VariableType.DataOut, typeof (System.Type), Name = "type" )]
		public Variable typeOut;

		[Parameter ( VariableType.DataOut, typeof (UnityEngine.Component), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Outpus trigger registration
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}

		[EntryTrigger]
		public void In ()
		{
			// Get data packages from input pins
			UnityEngine.WheelCollider WheelColliderIn = this.WheelColliderIn.Value as UnityEngine.WheelCollider;
			if (WheelColliderIn == null)
			{
				// Uses the same "Instance" wording as the ClosestPointOnBounds block.
				this.errorMessage.Value = "WheelCollider Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			}
			
			// Put new data packages to output pins
			this.result.Value = WheelColliderIn.GetComponent ( (System.Type) this.typeIn.Value );
			// Echoes the same Type object that was passed in, whether or not a component was
			// found.
			this.typeOut.Value = this.typeIn.Value;
			
			// Activate output trigger(s) chain
			ActivateTrigger ();
		}
	}
	#endregion Do Nodes
	
}
