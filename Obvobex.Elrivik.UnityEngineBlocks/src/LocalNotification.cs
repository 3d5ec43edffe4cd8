/*
 * Wraps the properties of a LocalNotification instance as visual logic blocks: a Get and a Set
 * class for each property, plus a block that creates new instances. Every Get and Set block takes
 * the same path through In. The input variable is cast with as. A non-null result is read or
 * written, and then the unnamed trigger fires. Anything else writes a fixed message to
 * errorMessage and fires Error. Set blocks pass the same instance on through LocalNotificationOut,
 * so several Set blocks can be chained to fill in one notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region LocalNotificationrepeatInterval

	/// <summary>
	/// Get block for repeatInterval. It reads the enum from the incoming notification and does not
	/// change the notification.
	/// </summary>
	[VisualLogicBlock("repeatInterval", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return repeatInterval (CalendarUnit) property of LocalNotification")]
	public class LocalNotificationrepeatIntervalGet : LogicBlock
	{
		/// <summary>
		/// Both are plain Variables, so nothing checks the type they carry until the as-cast in In
		/// runs.
		/// </summary>
		public Variable
			LocalNotificationIn,
			repeatintervalOut;

		/// <summary>
		/// Written only on the failure path. A successful run leaves it untouched.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// These names must stay in step with the strings passed to ActivateTrigger in In,
			// "Error" above all.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	// as yields null both when the input is empty and when it holds another type. So an
		  	// input holding a string also takes the false branch and reports "LocalNotification is
		  	// NULL".
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	// The switch on a bool works as if/else. Since true and false cover every value,
		  	// exactly one branch runs on each call.
		  	switch (instance != null)
		  	{
		  		case true:
		// The enum is boxed into the output, and it is stored before the trigger fires so it is
		// already there when the trigger runs.
		repeatintervalOut.Value = instance.repeatInterval;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationrepeatInterval

	/// <summary>
	/// Set block for repeatInterval. It changes the notification in place and passes it on.
	/// </summary>
	[VisualLogicBlock("repeatInterval", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets repeatInterval (CalendarUnit) property of LocalNotification")]
	public class LocalNotificationrepeatIntervalSet : LogicBlock
	{
		/// <summary>
		/// LocalNotificationIn and LocalNotificationOut end up holding the same object after a
		/// successful run.
		/// </summary>
		public Variable LocalNotificationIn;
		public Variable repeatIntervalIn;
		public Variable LocalNotificationOut;

		/// <summary>
		/// Filled only when the incoming notification is missing or of the wrong type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	// Only the notification is checked here. The value input is not checked before the
		  	// cast below.
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// The unboxing cast runs before the property is assigned. A null repeatIntervalIn throws
		// NullReferenceException and leaves the notification unchanged. The exception leaves In
		// without reaching the Error trigger, because only the null check routes there.
		localnotification.repeatInterval = (CalendarUnit)repeatIntervalIn.Value;
		// as only accepts reference types, so LocalNotification is one. The output therefore
		// carries the same object the input held, now changed, and any block still reading
		// LocalNotificationIn sees the new value too.
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationrepeatCalendar

	/// <summary>
	/// Get block for repeatCalendar, which works the same way as the repeatInterval getter.
	/// </summary>
	[VisualLogicBlock("repeatCalendar", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return repeatCalendar (CalendarIdentifier) property of LocalNotification")]
	public class LocalNotificationrepeatCalendarGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			repeatcalendarOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	// A missing notification and a wrong-typed input both end up here as null.
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The CalendarIdentifier enum is boxed into repeatcalendarOut before the success trigger
		// fires.
		repeatcalendarOut.Value = instance.repeatCalendar;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationrepeatCalendar

	/// <summary>
	/// Set block for repeatCalendar. It changes the shared instance and forwards it.
	/// </summary>
	[VisualLogicBlock("repeatCalendar", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets repeatCalendar (CalendarIdentifier) property of LocalNotification")]
	public class LocalNotificationrepeatCalendarSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable repeatCalendarIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	// On the false branch the value input is never read, so a bad value goes unnoticed
		  	// when the notification is missing.
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// This follows the same unboxing rule as repeatInterval: a null value throws before the
		// property is touched, so the notification keeps its old calendar.
		localnotification.repeatCalendar = (CalendarIdentifier)repeatCalendarIn.Value;
		// Forwarding the instance lets the next Set block in the chain change the same
		// notification.
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertBody

	/// <summary>
	/// Get block for the alertBody string.
	/// </summary>
	[VisualLogicBlock("alertBody", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertBody (String) property of LocalNotification")]
	public class LocalNotificationalertBodyGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			alertbodyOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// A null alertBody is passed through to the output unchanged. The success trigger still
		// fires, and no error is reported.
		alertbodyOut.Value = instance.alertBody;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertBody

	/// <summary>
	/// Set block for alertBody.
	/// </summary>
	[VisualLogicBlock("alertBody", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets alertBody (String) property of LocalNotification")]
	public class LocalNotificationalertBodySet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable alertBodyIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	// The notification check comes first. A string in alertBodyIn plays no part in picking
		  	// the branch.
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// A cast to String accepts null, which is assigned as is. A non-string value, for example
		// a boxed int 3, throws InvalidCastException instead of being converted to "3".
		localnotification.alertBody = (String)alertBodyIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertAction

	/// <summary>
	/// Get block for the alertAction string.
	/// </summary>
	[VisualLogicBlock("alertAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertAction (String) property of LocalNotification")]
	public class LocalNotificationalertActionGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			alertactionOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The string reference is copied into the output, and null is allowed.
		alertactionOut.Value = instance.alertAction;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertAction

	/// <summary>
	/// Set block for alertAction.
	/// </summary>
	[VisualLogicBlock("alertAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets alertAction (String) property of LocalNotification")]
	public class LocalNotificationalertActionSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable alertActionIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// null gets through the cast and is stored. Any value that is not a string throws
		// InvalidCastException before the assignment.
		localnotification.alertAction = (String)alertActionIn.Value;
		// The output is written only after the assignment succeeds, so a failed cast leaves
		// LocalNotificationOut as it was.
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationhasAction

	/// <summary>
	/// Get block for the hasAction flag.
	/// </summary>
	[VisualLogicBlock("hasAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return hasAction (Boolean) property of LocalNotification")]
	public class LocalNotificationhasActionGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			hasactionOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The bool is boxed into hasactionOut.
		hasactionOut.Value = instance.hasAction;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationhasAction

	/// <summary>
	/// Set block for hasAction.
	/// </summary>
	[VisualLogicBlock("hasAction", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets hasAction (Boolean) property of LocalNotification")]
	public class LocalNotificationhasActionSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable hasActionIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// Unboxing needs a boxed bool. A null throws NullReferenceException, and a boxed int 1
		// throws InvalidCastException rather than being read as true.
		localnotification.hasAction = (Boolean)hasActionIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertLaunchImage

	/// <summary>
	/// Get block for the alertLaunchImage string.
	/// </summary>
	[VisualLogicBlock("alertLaunchImage", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return alertLaunchImage (String) property of LocalNotification")]
	public class LocalNotificationalertLaunchImageGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			alertlaunchimageOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// A null launch image name goes through to the output without error.
		alertlaunchimageOut.Value = instance.alertLaunchImage;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationalertLaunchImage

	/// <summary>
	/// Set block for alertLaunchImage.
	/// </summary>
	[VisualLogicBlock("alertLaunchImage", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets alertLaunchImage (String) property of LocalNotification")]
	public class LocalNotificationalertLaunchImageSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable alertLaunchImageIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// The cast allows null and throws InvalidCastException on any non-string value.
		localnotification.alertLaunchImage = (String)alertLaunchImageIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationapplicationIconBadgeNumber

	/// <summary>
	/// Get block for the badge number.
	/// </summary>
	[VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return applicationIconBadgeNumber (Int32) property of LocalNotification")]
	public class LocalNotificationapplicationIconBadgeNumberGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			applicationiconbadgenumberOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The Int32 is boxed, so readers of the output have to unbox it as int and not as long or
		// float.
		applicationiconbadgenumberOut.Value = instance.applicationIconBadgeNumber;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationapplicationIconBadgeNumber

	/// <summary>
	/// Set block for applicationIconBadgeNumber.
	/// </summary>
	[VisualLogicBlock("applicationIconBadgeNumber", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets applicationIconBadgeNumber (Int32) property of LocalNotification")]
	public class LocalNotificationapplicationIconBadgeNumberSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable applicationIconBadgeNumberIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// The unboxing type must be Int32 exactly. A boxed int 5 sets the badge to 5, but a boxed
		// long 5L or float 5f throws InvalidCastException, and null throws NullReferenceException.
		localnotification.applicationIconBadgeNumber = (Int32)applicationIconBadgeNumberIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationsoundName

	/// <summary>
	/// Get block for the soundName string.
	/// </summary>
	[VisualLogicBlock("soundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return soundName (String) property of LocalNotification")]
	public class LocalNotificationsoundNameGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			soundnameOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The sound name string is copied into the output, and null is allowed.
		soundnameOut.Value = instance.soundName;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationsoundName

	/// <summary>
	/// Set block for soundName.
	/// </summary>
	[VisualLogicBlock("soundName", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets soundName (String) property of LocalNotification")]
	public class LocalNotificationsoundNameSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable soundNameIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// The string cast allows null and throws InvalidCastException on any other type. The sound
		// name is left unchanged when it throws.
		localnotification.soundName = (String)soundNameIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationuserInfo

	/// <summary>
	/// Get block for the userInfo dictionary.
	/// </summary>
	[VisualLogicBlock("userInfo", "UnityEngine/LocalNotification", ParentName = "LocalNotification Get")]
	[VisualLogicBlockDescription("Return userInfo (IDictionary) property of LocalNotification")]
	public class LocalNotificationuserInfoGet : LogicBlock
	{
		public Variable
			LocalNotificationIn,
			userinfoOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var instance = LocalNotificationIn.Value as LocalNotification;
		  	switch (instance != null)
		  	{
		  		case true:
		// The IDictionary reference that the property returns is passed on as is. No entries are
		// copied here.
		userinfoOut.Value = instance.userInfo;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region LocalNotificationuserInfo

	/// <summary>
	/// Set block for userInfo.
	/// </summary>
	[VisualLogicBlock("userInfo", "UnityEngine/LocalNotification", ParentName = "LocalNotification Set")]
	[VisualLogicBlockDescription("Sets userInfo (IDictionary) property of LocalNotification")]
	public class LocalNotificationuserInfoSet : LogicBlock
	{
		public Variable LocalNotificationIn;
		public Variable userInfoIn;
		public Variable LocalNotificationOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
		  	var localnotification = LocalNotificationIn.Value as LocalNotification;
		  	switch (localnotification != null)
		  	{
		  		case true:
		// Any IDictionary implementation, such as a Hashtable, passes the cast, and null is
		// assigned as is. A value of any other type throws InvalidCastException.
		localnotification.userInfo = (IDictionary)userInfoIn.Value;
		LocalNotificationOut.Value = localnotification;
		ActivateTrigger();
					break;
				case false:
		errorMessage.Value = "LocalNotification is NULL";
		ActivateTrigger("Error");
					break;
			}
		}
	}

	#endregion

	#region Constructors
	/// <summary>
	/// Creation block. It needs no inputs and builds a new LocalNotification on every run of In, so
	/// two runs produce two separate objects.
	/// </summary>
	[VisualLogicBlockDescription(
	"LocalNotification Constructor" + "\r\n" +
	"" + "\r\n" +
	"Output parameters:" + "\r\n" +
	" - result (Instance of LocalNotification)" + "\r\n" +
	" - errorMessage (String)" + "\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/LocalNotification", ParentName = "LocalNotification Create")]
	public class LocalNotificationConstructor : LogicBlock
	{
		/// <summary>
		/// Receives the new instance, ready to feed the LocalNotificationIn of the Set blocks
		/// above.
		/// </summary>
		public Variable result;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// ActivateTrigger is inside the try as well, so an exception thrown while the success
			// trigger runs is caught too and reported through Error with the same text.
			try
			{
				result.Value = new LocalNotification();
				ActivateTrigger();
			}
			catch
			{
				// The caught exception is dropped. Only this fixed text reaches errorMessage.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	#endregion
}
