/*
 * Wraps UnityEngine.PlayerPrefsException, a reference-type exception, as visual logic blocks. They
 * read or write its inherited Exception members, call GetBaseException or GetObjectData, or build
 * a new instance from a message string. Each block that takes an instance converts
 * PlayerPrefsExceptionIn with an as cast, so a null input and an object of another type end in the
 * same path: errorMessage gets a fixed text, Error fires and no output is written. On success a
 * block writes its output and calls ActivateTrigger with no name. The instance is shared rather
 * than copied, so the setter blocks change the object that every holder of it sees.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("InnerException", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return InnerException (Exception) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionInnerExceptionGet : LogicBlock
	{		
	    /// <summary>
	    /// Accepts any object, but only a PlayerPrefsException instance gets past the check in In.
	    /// </summary>
	    public Variable PlayerPrefsExceptionIn;		
		public Variable innerexceptionOut;		
        /// <summary>
        /// Written only on the Error path, and always with the same fixed text.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// Error is registered next to Exit so that the null-instance branch in In has a
			// trigger to fire.
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			// True both for a missing value and for a value of the wrong type, since as yields
			// null in either case.
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				// Returning here skips the output write, so innerexceptionOut is not touched on
				// this path.
				return;                				
			}
			
			// Null when the exception wraps nothing, as for one made by
			// PlayerPrefsExceptionConstructor from a message alone.
			innerexceptionOut.Value = _PlayerPrefsException.InnerException;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("HelpLink", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return HelpLink (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionHelpLinkGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable helplinkOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// HelpLink stays null until something sets it, for example
			// PlayerPrefsExceptionHelpLinkSet.
			helplinkOut.Value = _PlayerPrefsException.HelpLink;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Sets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("HelpLink", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Set")]
	[VisualLogicBlockDescription("Sets HelpLink (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionHelpLinkSet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable HelpLinkIn;
		public Variable PlayerPrefsExceptionOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// Changes the shared instance in place. A null HelpLinkIn is stored as null, while a
			// non-string value throws InvalidCastException, which In does not catch.
			_PlayerPrefsException.HelpLink = (string)HelpLinkIn.Value;
 			// Refers to the very same object as the input. The Plane setters, by contrast, must
 			// pass on a modified copy.
 			PlayerPrefsExceptionOut.Value = _PlayerPrefsException;            
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("Message", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return Message (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionMessageGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable messageOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// For an instance from PlayerPrefsExceptionConstructor this is the error string given
			// to the constructor.
			messageOut.Value = _PlayerPrefsException.Message;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("Source", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return Source (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionSourceGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable sourceOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			sourceOut.Value = _PlayerPrefsException.Source;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Sets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("Source", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Set")]
	[VisualLogicBlockDescription("Sets Source (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionSourceSet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable SourceIn;
		public Variable PlayerPrefsExceptionOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// Like the HelpLink setter, this writes onto the shared instance, and a non-string
			// SourceIn throws out of In.
			_PlayerPrefsException.Source = (string)SourceIn.Value;
 			PlayerPrefsExceptionOut.Value = _PlayerPrefsException;            
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("StackTrace", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return StackTrace (String) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionStackTraceGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable stacktraceOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// StackTrace is null for an exception that was created but never thrown, such as a
			// fresh one from PlayerPrefsExceptionConstructor.
			stacktraceOut.Value = _PlayerPrefsException.StackTrace;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("TargetSite", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return TargetSite (MethodBase) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionTargetSiteGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable targetsiteOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// TargetSite, a MethodBase, is likewise null until the exception has actually been
			// thrown.
			targetsiteOut.Value = _PlayerPrefsException.TargetSite;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Gets inherited value of instance variable class UnityEngine.PlayerPrefsException.
	/// </summary>
	[VisualLogicBlock("Data", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Get")]
	[VisualLogicBlockDescription("Return Data (IDictionary) property of PlayerPrefsException")]
	public class PlayerPrefsExceptionDataGet : LogicBlock
	{		
	    public Variable PlayerPrefsExceptionIn;		
		public Variable dataOut;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException is NULL";
				ActivateTrigger("Error");
				return;                				
			}
			
			// Data returns the exception's own dictionary, not a copy, so entries added through
			// dataOut show up on the exception.
			dataOut.Value = _PlayerPrefsException.Data;
            ActivateTrigger();
		}
	}

	/// <summary>
	/// Call method PlayerPrefsException.GetBaseException()
	/// </summary>
	[VisualLogicBlock("GetBaseException", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Do")]
	[VisualLogicBlockDescription("PlayerPrefsException.GetBaseException()\r\n\r\nInput parameters:\r\n - PlayerPrefsException Instance (PlayerPrefsException)\r\n\r\nOutput parameters:\r\n - result (Exception)\r\n")]
	public class PlayerPrefsExceptionGetBaseExceptionDo : LogicBlock
	{
	    public Variable PlayerPrefsExceptionIn;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				// The method-call blocks use this longer wording, so anything matching on
				// errorMessage text must allow for both forms.
				errorMessage.Value = "PlayerPrefsException Instance is NULL";
				ActivateTrigger("Error");
				return;  				                				
			}
			// Follows InnerException links to the innermost exception. If this wraps B and B wraps
			// nothing, the result is B; with no inner exception it returns the instance itself.
			result.Value = _PlayerPrefsException.GetBaseException();
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Call method PlayerPrefsException.GetObjectData()
	/// </summary>
	[VisualLogicBlock("GetObjectData", "UnityEngine/PlayerPrefsException", ParentName="[Inherited] PlayerPrefsException Do")]
	[VisualLogicBlockDescription("PlayerPrefsException.GetObjectData()\r\n\r\nInput parameters:\r\n - PlayerPrefsException Instance (PlayerPrefsException)\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n\r\nOutput parameters:\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n")]
	public class PlayerPrefsExceptionGetObjectDataDo : LogicBlock
	{
	    public Variable PlayerPrefsExceptionIn;		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;		
		
		public Variable infoIn;
		public Variable infoOut;
		
		public Variable contextIn;
		public Variable contextOut;
		
		public Variable result;		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.PlayerPrefsException _PlayerPrefsException = PlayerPrefsExceptionIn.Value as UnityEngine.PlayerPrefsException;
			if( _PlayerPrefsException == null )
			{
				errorMessage.Value = "PlayerPrefsException Instance is NULL";
				ActivateTrigger("Error");
				return;  				                				
			}
			// Writes the exception's fields into info and returns nothing. A null info makes it
			// throw ArgumentNullException, and a null contextIn fails the StreamingContext
			// unboxing; In catches neither.
			_PlayerPrefsException.GetObjectData((System.Runtime.Serialization.SerializationInfo)infoIn.Value,(System.Runtime.Serialization.StreamingContext)contextIn.Value);
			// SerializationInfo is a reference type, so infoOut carries the same object, now
			// filled with the exception's data.
			infoOut.Value = infoIn.Value;
			contextOut.Value = contextIn.Value;
			// With no return value to report, result receives the instance itself.
			result.Value = _PlayerPrefsException;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Constructor for UnityEngine.PlayerPrefsException
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/PlayerPrefsException", ParentName="PlayerPrefsException Create")]
	[VisualLogicBlockDescription("PlayerPrefsException Constructor\r\n\r\nInput parameters:\r\n - error (String)\r\n\r\nOutput parameters:\r\n - error (String)\r\n - result (Instance of PlayerPrefsException)\r\n - errorMessage (String)\r\n")]
	public class PlayerPrefsExceptionConstructor : LogicBlock
	{
		/// <summary>
		/// Cast to string in In; null passes the cast and becomes the constructor argument.
		/// </summary>
		public Variable errorIn;
		public Variable errorOut;
		
		public Variable result;
		
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		
		[EntryTrigger]
		public void In()
		{
			// The try also covers the ActivateTrigger call. So an exception thrown from
			// ActivateTrigger lands in the catch as well, and Error fires after result and
			// errorOut were already written.
			try
			{
				// A non-string errorIn throws InvalidCastException here, which jumps to the catch
				// before result is set.
				result.Value = new UnityEngine.PlayerPrefsException((string)errorIn.Value);
				errorOut.Value = errorIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded, so every failure reports this same fixed text
				// with no detail about the cause.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
