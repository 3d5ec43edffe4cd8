/*
 * Wraps members of Unity's Achievement and WWWForm types as visual logic blocks, each with an In
 * entry trigger that reads its input Variables, casts them, calls one property, method or
 * constructor, and fires a trigger. Every block registers the same two outgoing triggers, "Exit"
 * and "Error", in OnInitializeDefaultData. Get and Do blocks take the target object with an `as`
 * cast and send a null or wrongly typed object to Error with a fixed message. Constructor blocks
 * instead wrap all their work in a catch-all try. On success, Do and constructor blocks copy each
 * input to its paired output and put the affected instance in result; the blocks share no state
 * other than their own Variables.
 */
using System;
using UnityEngine.SocialPlatforms.Impl;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Return hidden (Boolean) property of Achievement
	/// </summary>
	[VisualLogicBlockDescription(@"Return hidden (Boolean) property of Achievement")]
	[VisualLogicBlock("hidden", "UnityEngine/Achievement", ParentName = "Achievement Get")]
	public class AchievementhiddenGet: LogicBlock
	{
		/// <summary>
		/// Holds the object to read; a value that is not an Achievement, including null, takes the
		/// same Error path in In as a missing one.
		/// </summary>
		public Variable AchievementIn;
		public Variable hiddenOut;
		/// <summary>
		/// Written only on the failure path, with a fixed text; a successful run leaves whatever
		/// value it held before in place.
		/// </summary>
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			// Registers the two outgoing triggers the block exposes; In names only "Error"
			// explicitly and uses the no-argument ActivateTrigger on success.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// `as` gives null instead of throwing when the value has another type, so a wrongly
			// wired input ends on the Error trigger rather than as an exception.
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
				// The bool property is boxed into the output Variable before any trigger fires, so
				// it is already set when execution moves on.
				hiddenOut.Value = instance.hidden;

				ActivateTrigger();
			}
			else
			{
				// The message is stored before Error fires, so whatever runs from that trigger can
				// already read it.
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Return lastReportedDate (DateTime) property of Achievement
	/// </summary>
	[VisualLogicBlockDescription(@"Return lastReportedDate (DateTime) property of Achievement")]
	[VisualLogicBlock("lastReportedDate", "UnityEngine/Achievement", ParentName = "Achievement Get")]
	public class AchievementlastReportedDateGet: LogicBlock
	{
		public Variable AchievementIn;
		public Variable lastreporteddateOut;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Same null-or-wrong-type test as the hidden getter; both cases produce the one
			// "Achievement is NULL" message.
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
				// The DateTime struct is boxed into the output, so later changes to the
				// Achievement do not alter the value already stored here.
				lastreporteddateOut.Value = instance.lastReportedDate;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Achievement.ReportProgress()
	/// 
	/// Input parameters:
	///  - Achievement Instance (Achievement)
	///  - callback (Action`1)
	/// 
	/// Output parameters:
	///  - callback (Action&lt;Boolean&gt;)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement.ReportProgress()

Input parameters:
 - Achievement Instance (Achievement)
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]
	[VisualLogicBlock("ReportProgress", "UnityEngine/Achievement", ParentName = "Achievement Do")]
	public class AchievementReportProgressDo: LogicBlock
	{
		public Variable AchievementIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Expected to hold an Action&lt;bool&gt; or null; it is handed to ReportProgress as the
		/// callback and echoed to callbackOut.
		/// </summary>
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
                // An explicit cast of null to a delegate type succeeds, so a null callback reaches
                // ReportProgress as null; a delegate of another type throws InvalidCastException
                // out of In, because no try block surrounds this call, and Error does not fire.
                instance.ReportProgress((System.Action<System.Boolean>)callbackIn.Value);
				
				// The echo happens only after ReportProgress returns, so an exception from the
				// call leaves callbackOut and result holding their earlier values.
				callbackOut.Value = callbackIn.Value;
				// result gets the same Achievement back, so later blocks can keep acting on the
				// object this call touched.
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				// This message differs from the getters' text, so the Error output shows which
				// kind of block was given no instance.
				errorMessage.Value = "Achievement Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Achievement.SetCompleted()
	/// 
	/// Input parameters:
	///  - Achievement Instance (Achievement)
	///  - value (Boolean)
	/// 
	/// Output parameters:
	///  - value (Boolean)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement.SetCompleted()

Input parameters:
 - Achievement Instance (Achievement)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	[VisualLogicBlock("SetCompleted", "UnityEngine/Achievement", ParentName = "Achievement Do")]
	public class AchievementSetCompletedDo: LogicBlock
	{
		public Variable AchievementIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
                // Unboxing to bool is exact: a null valueIn throws NullReferenceException, and a
                // boxed int 1 throws InvalidCastException instead of being read as true.
                instance.SetCompleted((System.Boolean)valueIn.Value);
				
				// The boxed input object itself is copied to valueOut, so it holds exactly what
				// was passed to SetCompleted.
				valueOut.Value = valueIn.Value;
				// The same instance goes to result for use by later blocks.
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Achievement.SetHidden()
	/// 
	/// Input parameters:
	///  - Achievement Instance (Achievement)
	///  - value (Boolean)
	/// 
	/// Output parameters:
	///  - value (Boolean)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement.SetHidden()

Input parameters:
 - Achievement Instance (Achievement)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
	[VisualLogicBlock("SetHidden", "UnityEngine/Achievement", ParentName = "Achievement Do")]
	public class AchievementSetHiddenDo: LogicBlock
	{
		public Variable AchievementIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
                // Same unboxing rule as SetCompleted: valueIn must hold a boxed bool, and a null
                // or other type throws out of In without reaching Error.
                instance.SetHidden((System.Boolean)valueIn.Value);
				
				// The input is echoed only after SetHidden returns, so an exception leaves
				// valueOut and result unchanged.
				valueOut.Value = valueIn.Value;
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Achievement.SetLastReportedDate()
	/// 
	/// Input parameters:
	///  - Achievement Instance (Achievement)
	///  - date (DateTime)
	/// 
	/// Output parameters:
	///  - date (DateTime)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement.SetLastReportedDate()

Input parameters:
 - Achievement Instance (Achievement)
 - date (DateTime)

Output parameters:
 - date (DateTime)
")]
	[VisualLogicBlock("SetLastReportedDate", "UnityEngine/Achievement", ParentName = "Achievement Do")]
	public class AchievementSetLastReportedDateDo: LogicBlock
	{
		public Variable AchievementIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		public Variable dateIn;
		public Variable dateOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AchievementIn.Value as Achievement;
			
			if (instance != null)
			{
                // dateIn must hold a boxed DateTime; a null or a string such as a formatted date
                // is not converted and throws out of In.
                instance.SetLastReportedDate((System.DateTime)dateIn.Value);
				
				// dateOut receives the same boxed DateTime object that was passed in.
				dateOut.Value = dateIn.Value;
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "Achievement Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Achievement Constructor
	/// 
	/// Input parameters:
	///  - id (String)
	///  - percentCompleted (Double)
	///  - completed (Boolean)
	///  - hidden (Boolean)
	///  - lastReportedDate (DateTime)
	/// 
	/// Output parameters:
	///  - id (String)
	///  - percentCompleted (Double)
	///  - completed (Boolean)
	///  - hidden (Boolean)
	///  - lastReportedDate (DateTime)
	///  - result (Instance of Achievement)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement Constructor

Input parameters:
 - id (String)
 - percentCompleted (Double)
 - completed (Boolean)
 - hidden (Boolean)
 - lastReportedDate (DateTime)

Output parameters:
 - id (String)
 - percentCompleted (Double)
 - completed (Boolean)
 - hidden (Boolean)
 - lastReportedDate (DateTime)
 - result (Instance of Achievement)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Achievement", ParentName = "Achievement Create")]
	public class AchievementConstructor: LogicBlock
	{
		/// <summary>
		/// Each constructor argument has a paired output that receives the same object only after
		/// construction succeeds.
		/// </summary>
		public Variable idIn;
		public Variable idOut;
		public Variable percentCompletedIn;
		public Variable percentCompletedOut;
		public Variable completedIn;
		public Variable completedOut;
		public Variable hiddenIn;
		public Variable hiddenOut;
		public Variable lastReportedDateIn;
		public Variable lastReportedDateOut;
		public Variable result;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The catch takes every exception, so a failed cast of any of the five inputs and a
			// throw from the Achievement constructor all end on Error with one message.
			try
			{
                // All five casts run before the constructor does; e.g. if percentCompletedIn holds
                // a boxed float 0.5f, the (Double) unbox throws, result is never assigned and none
                // of the outputs below are written.
                result.Value = new Achievement((String)idIn.Value,(Double)percentCompletedIn.Value,(Boolean)completedIn.Value,(Boolean)hiddenIn.Value,(DateTime)lastReportedDateIn.Value);

				// The echoes run after result is set, so on the success path every output is
				// written before the no-argument ActivateTrigger fires.
				idOut.Value = idIn.Value;
				percentCompletedOut.Value = percentCompletedIn.Value;
				completedOut.Value = completedIn.Value;
				hiddenOut.Value = hiddenIn.Value;
				lastReportedDateOut.Value = lastReportedDateIn.Value;

				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded, so the message does not say which input or
				// step failed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Achievement Constructor
	/// 
	/// Input parameters:
	///  - id (String)
	///  - percent (Double)
	/// 
	/// Output parameters:
	///  - id (String)
	///  - percent (Double)
	///  - result (Instance of Achievement)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement Constructor

Input parameters:
 - id (String)
 - percent (Double)

Output parameters:
 - id (String)
 - percent (Double)
 - result (Instance of Achievement)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Achievement", ParentName = "Achievement Create")]
	public class AchievementConstructor1: LogicBlock
	{
		public Variable idIn;
		public Variable idOut;
		public Variable percentIn;
		public Variable percentOut;
		public Variable result;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
                // A null idIn passes the (String) cast and reaches the constructor as null, while
                // a null or boxed int 50 in percentIn fails the (Double) unbox and goes to Error.
                result.Value = new Achievement((String)idIn.Value,(Double)percentIn.Value);

				// Written only after the Achievement is built, so on Error both pass-through
				// outputs keep their earlier values.
				idOut.Value = idIn.Value;
				percentOut.Value = percentIn.Value;

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Achievement Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of Achievement)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Achievement Constructor

Output parameters:
 - result (Instance of Achievement)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/Achievement", ParentName = "Achievement Create")]
	public class AchievementConstructor2: LogicBlock
	{
		public Variable result;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
                // No inputs are read, so only a throw from the parameterless constructor can lead
                // to the Error trigger.
                result.Value = new Achievement();

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	/// <summary>
	/// Return headers (Hashtable) property of WWWForm
	/// </summary>
	[VisualLogicBlockDescription(@"Return headers (Hashtable) property of WWWForm")]
	[VisualLogicBlock("headers", "UnityEngine/WWWForm", ParentName = "WWWForm Get")]
	public class WWWFormheadersGet: LogicBlock
	{
		public Variable WWWFormIn;
		public Variable headersOut;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// `as` maps both null and a value of any other type to null, so both take the "WWWForm
			// is NULL" path.
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
				// The property is read each time In runs; the output holds whatever object headers
				// returned at that moment.
				headersOut.Value = instance.headers;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// Return data (Byte[]) property of WWWForm
	/// </summary>
	[VisualLogicBlock("data", "UnityEngine/WWWForm", ParentName = "WWWForm Get")]
	[VisualLogicBlockDescription(@"Return data (Byte[]) property of WWWForm")]
	public class WWWFormdataGet: LogicBlock
	{
		public Variable WWWFormIn;
		/// <summary>
		/// This output carries an explicit Parameter attribute that constrains it to Byte[] and
		/// names it "data".
		/// </summary>
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(Byte[]), Name="data")] public Variable dataOut;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
				// The array returned by the data property is stored as is; reading it again on a
				// later run gives a new read of the form.
				dataOut.Value = instance.data;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// WWWForm.AddField()
	/// 
	/// Input parameters:
	///  - WWWForm Instance (WWWForm)
	///  - fieldName (String)
	///  - value (String)
	/// 
	/// Output parameters:
	///  - fieldName (String)
	///  - value (String)
	/// </summary>
	[VisualLogicBlock("AddField", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	[VisualLogicBlockDescription(@"WWWForm.AddField()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - value (String)

Output parameters:
 - fieldName (String)
 - value (String)
")]
	public class WWWFormAddFieldDo: LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// fieldName is declared through Parameter attributes with a String constraint on both its
		/// input and output side.
		/// </summary>
		[Parameter(Type = VariableType.Input, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
                // Both casts are reference casts, so null inputs pass them and go to AddField as
                // null; anything AddField throws leaves In directly, since no try block is
                // present.
                instance.AddField((String)fieldNameIn.Value, (String)valueIn.Value);
				
				// The echoes run only after AddField returns, so a throw from it leaves these
				// outputs and result unchanged.
				fieldNameOut.Value = fieldNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result holds the same form, so further AddField or AddBinaryData blocks can keep
				// adding to it in order.
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// WWWForm.AddField()
	/// 
	/// Input parameters:
	///  - WWWForm Instance (WWWForm)
	///  - fieldName (String)
	///  - value (String)
	///  - e (Encoding)
	/// 
	/// Output parameters:
	///  - fieldName (String)
	///  - value (String)
	///  - e (Encoding)
	/// </summary>
	[VisualLogicBlock("AddField", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	[VisualLogicBlockDescription(@"WWWForm.AddField()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - value (String)
 - e (Encoding)

Output parameters:
 - fieldName (String)
 - value (String)
 - e (Encoding)
")]
	public class WWWFormAddFieldDo1: LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(Type = VariableType.Input, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable eIn;
		public Variable eOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
                // eIn must hold a System.Text.Encoding or null; a value of another type throws
                // InvalidCastException here before AddField runs.
                instance.AddField((String)fieldNameIn.Value, (String)valueIn.Value, (System.Text.Encoding)eIn.Value);
				
				fieldNameOut.Value = fieldNameIn.Value;
				valueOut.Value = valueIn.Value;
				// The Encoding object itself is passed through to eOut, the same reference that
				// went into AddField.
				eOut.Value = eIn.Value;
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// WWWForm.AddField()
	/// 
	/// Input parameters:
	///  - WWWForm Instance (WWWForm)
	///  - fieldName (String)
	///  - i (Int32)
	/// 
	/// Output parameters:
	///  - fieldName (String)
	///  - i (Int32)
	/// </summary>
	[VisualLogicBlock("AddField", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	[VisualLogicBlockDescription(@"WWWForm.AddField()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - i (Int32)

Output parameters:
 - fieldName (String)
 - i (Int32)
")]
	public class WWWFormAddFieldDo2: LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(Type = VariableType.Input, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameOut;
		public Variable iIn;
		public Variable iOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
                // The Int32 unbox is exact: a boxed int 5 passes, but a boxed long 5L or a null
                // iIn throws and the Error trigger is not reached.
                instance.AddField((String)fieldNameIn.Value, (Int32)iIn.Value);
				
				fieldNameOut.Value = fieldNameIn.Value;
				// The same boxed integer object that AddField received is passed on to iOut.
				iOut.Value = iIn.Value;
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// WWWForm.AddBinaryData()
	/// 
	/// Input parameters:
	///  - WWWForm Instance (WWWForm)
	///  - fieldName (String)
	///  - contents (Byte[])
	///  - fileName (String)
	/// 
	/// Output parameters:
	///  - fieldName (String)
	///  - contents (Byte[])
	///  - fileName (String)
	/// </summary>
	[VisualLogicBlock("AddBinaryData", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	[VisualLogicBlockDescription(@"WWWForm.AddBinaryData()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - contents (Byte[])
 - fileName (String)

Output parameters:
 - fieldName (String)
 - contents (Byte[])
 - fileName (String)
")]
	public class WWWFormAddBinaryDataDo: LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(Type = VariableType.Input, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameOut;
		public Variable contentsIn;
		public Variable contentsOut;
		public Variable fileNameIn;
		public Variable fileNameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
				// All three arguments are reference casts, so a null contents array or fileName
				// reaches AddBinaryData unchanged, and only a value of the wrong type throws here.
				instance.AddBinaryData((String)fieldNameIn.Value, (Byte[])contentsIn.Value, (String)fileNameIn.Value);
				
				fieldNameOut.Value = fieldNameIn.Value;
				// contentsOut receives the same array reference as contentsIn, not a copy, so a
				// later change to the array's elements shows through both Variables.
				contentsOut.Value = contentsIn.Value;
				fileNameOut.Value = fileNameIn.Value;
				// The form goes to result after the call, so a chain of Do blocks works on one
				// WWWForm.
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}

	/// <summary>
	/// WWWForm.AddBinaryData()
	/// 
	/// Input parameters:
	///  - WWWForm Instance (WWWForm)
	///  - fieldName (String)
	///  - contents (Byte[])
	/// 
	/// Output parameters:
	///  - fieldName (String)
	///  - contents (Byte[])
	/// </summary>
	[VisualLogicBlock("AddBinaryData", "UnityEngine/WWWForm", ParentName = "WWWForm Do")]
	[VisualLogicBlockDescription(@"WWWForm.AddBinaryData()

Input parameters:
 - WWWForm Instance (WWWForm)
 - fieldName (String)
 - contents (Byte[])

Output parameters:
 - fieldName (String)
 - contents (Byte[])
")]
	public class WWWFormAddBinaryDataDo1: LogicBlock
	{
		public Variable WWWFormIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "Error Message")] public Variable errorMessage;
		[Parameter(Type = VariableType.Input, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameIn;
		[Parameter(Type = VariableType.Output, TypeConstraint = typeof(String), Name = "fieldName")] public Variable fieldNameOut;
		public Variable contentsIn;
		public Variable contentsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = WWWFormIn.Value as UnityEngine.WWWForm;
			
			if (instance != null)
			{
				// Same reference casts as the three-argument block; this overload takes no file
				// name, and a wrongly typed value throws before the call.
				instance.AddBinaryData((String)fieldNameIn.Value, (Byte[])contentsIn.Value);
				
				fieldNameOut.Value = fieldNameIn.Value;
				// The array reference is shared with contentsIn, as in the three-argument block,
				// so no bytes are duplicated.
				contentsOut.Value = contentsIn.Value;
				// The same form instance is handed on through result for later blocks.
				result.Value = instance;

				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "WWWForm Instance is NULL";
				ActivateTrigger("Error");
				
				return ;
			}
		}
	}
}
