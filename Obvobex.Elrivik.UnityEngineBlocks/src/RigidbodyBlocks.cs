/*
 * Exposes parts of a Unity Rigidbody as visual logic blocks: getters and setters for the inherited
 * tag, name and hideFlags properties, and action blocks that call SetDensity, AddForce and
 * AddRelativeForce. Every block registers the same two output triggers, Exit and Error, when its
 * default data is initialized, and does its work in the In entry method. In casts the RigidbodyIn
 * value to Rigidbody. If that gives null, In writes a message to errorMessage and fires Error;
 * otherwise it reads or writes the property or calls the method, fills its outputs, and calls
 * ActivateTrigger with no name. Setter and action blocks also put the same Rigidbody into an
 * output variable so the next block can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the tag of the GameObject the Rigidbody is attached to, because Component.tag reports
	/// the owner's tag and not anything stored on the Rigidbody.
	/// </summary>
	[VisualLogicBlock(@"tag", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription(@"Return tag (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodytagGet : LogicBlock
	{
		/// <summary>
		/// Holds the object to act on. Any value that is not a Rigidbody, including null, sends In
		/// down the Error path.
		/// </summary>
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"tag")]
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both triggers In can fire. In names Error explicitly and calls ActivateTrigger
		/// without a name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point of the block. Inputs are read again on every run, while output variables
		/// keep their last values until a later run overwrites them.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null instead of throwing when the value has another type, so a
			// wrong-typed input gets the same NULL message. Because the result is typed Rigidbody,
			// the comparison below uses Unity's object equality, so a destroyed Rigidbody also
			// counts as null.
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				// The message is written before the trigger fires, so blocks reached through Error
				// can already read it.
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				// Since the tag belongs to the GameObject, every component on that object would
				// report this same value.
				tagOut.Value = rigidbody.tag;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes the tag of the Rigidbody's GameObject and passes the same Rigidbody on through
	/// RigidbodyOut.
	/// </summary>
	[VisualLogicBlock(@"tag", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescription(@"Sets tag (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodytagSet : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.In, typeof(String), Name = @"tag")]
		public Variable tagIn;

		/// <summary>
		/// Receives the input Rigidbody unchanged in identity, so blocks after this one act on the
		/// object whose tag was just set.
		/// </summary>
		public Variable RigidbodyOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				// The string cast lets null through and throws InvalidCastException for a
				// non-string value. Unity also throws when the tag is not defined in the project's
				// tag list. In either case the exception leaves In before RigidbodyOut is set or
				// any trigger fires.
				rigidbody.tag = (string)tagIn.Value;
				RigidbodyOut.Value = rigidbody;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Component.name is the GameObject's name, so this reads the object's name rather than a
	/// Rigidbody-specific value.
	/// </summary>
	[VisualLogicBlock(@"name", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription(@"Return name (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodynameGet : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				nameOut.Value = rigidbody.name;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Renames the GameObject the Rigidbody sits on and passes the Rigidbody on.
	/// </summary>
	[VisualLogicBlock(@"name", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescription(@"Sets name (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodynameSet : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.In, typeof(String), Name = @"name")]
		public Variable nameIn;

		public Variable RigidbodyOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				// Renaming here changes the name that every component on the same GameObject
				// reports.
				rigidbody.name = (string)nameIn.Value;
				RigidbodyOut.Value = rigidbody;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Reads the hideFlags of the Rigidbody component itself, which are kept separately from the
	/// GameObject's flags.
	/// </summary>
	[VisualLogicBlock(@"hideFlags", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of Rigidbody")]
	[Obsolete]
	public class RigidbodyhideFlagsGet : LogicBlock
	{
		public Variable RigidbodyIn;

		/// <summary>
		/// The boxed HideFlags value is stored as is, so the output holds the enum and not its
		/// underlying integer.
		/// </summary>
		[Parameter(VariableType.Out, typeof(HideFlags), Name = @"hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				hideflagsOut.Value = rigidbody.hideFlags;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Writes the Rigidbody's hideFlags and passes the same Rigidbody on.
	/// </summary>
	[VisualLogicBlock(@"hideFlags", @"UnityEngine/Rigidbody", ParentName = @"[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of Rigidbody")]
	[Obsolete]
	public class RigidbodyhideFlagsSet : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = @"hideFlags")]
		public Variable hideFlagsIn;

		public Variable RigidbodyOut;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = @"Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (rigidbody != null)
			{
				// Unboxing needs the stored value to be a boxed HideFlags or a boxed value of its
				// underlying integer type. A null value throws NullReferenceException and any
				// other type throws InvalidCastException, so the Exit trigger is not reached.
				rigidbody.hideFlags = (HideFlags)hideFlagsIn.Value;
				RigidbodyOut.Value = rigidbody;
				ActivateTrigger();
			}
		}

	}

	/// <summary>
	/// Calls SetDensity, which recomputes mass from the given density and the volume of the
	/// attached colliders. It then echoes the density and passes the Rigidbody on.
	/// </summary>
	[VisualLogicBlock(@"SetDensity", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.SetDensity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - density (Single)

Output parameters:
 - density (Single)
")]
	public class RigidbodySetDensityDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Must hold a boxed float. For example, 2.5f works, but 2.5 stored as a double or 2 stored
		/// as an int makes the unboxing cast throw InvalidCastException.
		/// </summary>
		public Variable densityIn;

		public Variable densityOut;

		/// <summary>
		/// Set to the same Rigidbody after the call succeeds, so a following block can chain on it.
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
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			rigidbody.SetDensity((float)densityIn.Value);
			// Copies the input's stored value, not the mass the call produced, so on the Exit path
			// densityOut equals densityIn.
			densityOut.Value = densityIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Applies a world-space force vector with an explicit ForceMode and echoes both inputs.
	/// </summary>
	[VisualLogicBlock(@"AddForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - mode (ForceMode)
")]
	public class RigidbodyAddForceDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable forceIn;

		public Variable forceOut;

		public Variable modeIn;

		public Variable modeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts are unboxing, so forceIn must hold a Vector3 and modeIn a ForceMode or
			// its integer type. A failed cast throws after the null check and before any output is
			// written, so neither trigger fires.
			rigidbody.AddForce((Vector3)forceIn.Value, (ForceMode)modeIn.Value);
			forceOut.Value = forceIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Same as the block above without a mode input. Unity's single-argument overload applies
	/// ForceMode.Force.
	/// </summary>
	[VisualLogicBlock(@"AddForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)

Output parameters:
 - force (Vector3)
")]
	public class RigidbodyAddForceDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable forceIn;

		public Variable forceOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The force is scaled by the fixed time step and divided by mass during the physics
			// update, not applied as an instant velocity change.
			rigidbody.AddForce((Vector3)forceIn.Value);
			forceOut.Value = forceIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Takes the force as three separate floats instead of a Vector3, with no mode, so Unity
	/// applies ForceMode.Force.
	/// </summary>
	[VisualLogicBlock(@"AddForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
	public class RigidbodyAddForceDo2 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Each component must be a boxed float. With x = 0, y = 10, z = 0 the body is pushed
			// along world up, but if y arrived as a boxed int 10 the cast would throw.
			rigidbody.AddForce((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Combines separate x, y and z floats with an explicit ForceMode, the same call as the Vector3
	/// form but with each component wired individually.
	/// </summary>
	[VisualLogicBlock(@"AddForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)
")]
	public class RigidbodyAddForceDo3 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		public Variable modeIn;

		public Variable modeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Arguments are cast left to right, so a bad x throws before y, z or mode are read,
			// and no outputs change on failure.
			rigidbody.AddForce((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (ForceMode)modeIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Works like the AddForce blocks, but the force is read in the Rigidbody's local space, so it
	/// turns with the object's rotation.
	/// </summary>
	[VisualLogicBlock(@"AddRelativeForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddRelativeForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)
 - mode (ForceMode)

Output parameters:
 - force (Vector3)
 - mode (ForceMode)
")]
	public class RigidbodyAddRelativeForceDo : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable forceIn;

		public Variable forceOut;

		public Variable modeIn;

		public Variable modeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With force (0, 0, 5), the push follows the object's local forward axis. A body
			// rotated 90 degrees about y is therefore pushed along world +x.
			rigidbody.AddRelativeForce((Vector3)forceIn.Value, (ForceMode)modeIn.Value);
			forceOut.Value = forceIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Local-space force from a Vector3 without a mode. Unity uses ForceMode.Force for this
	/// overload.
	/// </summary>
	[VisualLogicBlock(@"AddRelativeForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddRelativeForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - force (Vector3)

Output parameters:
 - force (Vector3)
")]
	public class RigidbodyAddRelativeForceDo1 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable forceIn;

		public Variable forceOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The cast throws for any value that is not a boxed Vector3, leaving forceOut and
			// result as they were.
			rigidbody.AddRelativeForce((Vector3)forceIn.Value);
			forceOut.Value = forceIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Local-space force from three floats, with no mode, so ForceMode.Force applies.
	/// </summary>
	[VisualLogicBlock(@"AddRelativeForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddRelativeForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
")]
	public class RigidbodyAddRelativeForceDo2 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Outputs are echoed only after the call returns, so when a cast fails the previous
			// output values remain.
			rigidbody.AddRelativeForce((float)xIn.Value, (float)yIn.Value, (float)zIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Local-space force from three separate floats with an explicit ForceMode.
	/// </summary>
	[VisualLogicBlock(@"AddRelativeForce", @"UnityEngine/Rigidbody", ParentName = @"Rigidbody Do")]
	[VisualLogicBlockDescription(@"Rigidbody.AddRelativeForce()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)

Output parameters:
 - x (Single)
 - y (Single)
 - z (Single)
 - mode (ForceMode)
")]
	public class RigidbodyAddRelativeForceDo3 : LogicBlock
	{
		public Variable RigidbodyIn;

		[Parameter(VariableType.Out, typeof(String), Name = @"Error Message")]
		public Variable errorMessage;

		public Variable xIn;

		public Variable xOut;

		public Variable yIn;

		public Variable yOut;

		public Variable zIn;

		public Variable zOut;

		public Variable modeIn;

		public Variable modeOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var rigidbody = RigidbodyIn.Value as Rigidbody;
			if (rigidbody == null)
			{
				errorMessage.Value = "Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// ForceMode picks how the vector is applied. Force and Acceleration act over the fixed
			// time step, Impulse and VelocityChange act at once, and Acceleration and
			// VelocityChange ignore mass.
			rigidbody.AddRelativeForce((float)xIn.Value, (float)yIn.Value, (float)zIn.Value, (ForceMode)modeIn.Value);
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			modeOut.Value = modeIn.Value;
			result.Value = rigidbody;
			ActivateTrigger();
		}
	}
} // namespace
