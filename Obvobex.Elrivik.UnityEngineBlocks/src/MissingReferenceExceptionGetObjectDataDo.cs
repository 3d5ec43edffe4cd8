/*
 * Calls GetObjectData on a MissingReferenceException input, filling the supplied
 * SerializationInfo, then echoes info and context to their outputs and publishes the exception
 * itself through result. A null or wrong-typed exception input writes an error text and fires
 * Error before anything else runs. No catch surrounds the call, so failures inside it propagate
 * out of the block.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// MissingReferenceException.GetObjectData()
	/// 
	/// Input parameters:
	///  - MissingReferenceException Instance (MissingReferenceException)
	///  - info (SerializationInfo)
	///  - context (StreamingContext)
	/// 
	/// Output parameters:
	///  - info (SerializationInfo)
	///  - context (StreamingContext)
	/// </summary>
	[VisualLogicBlockAttribute("GetObjectData", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Do")]
	[VisualLogicBlockDescriptionAttribute("MissingReferenceException.GetObjectData()\r\n\r\nInput parameters:\r\n - MissingReferenceException Instance (MissingReferenceException)\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n\r\nOutput parameters:\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n")]
	public class MissingReferenceExceptionGetObjectDataDo : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		[ParameterAttribute( VariableType.OutValue, typeof(string), Name = "Error Message" )]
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
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity == null)
			{
				errorMessage.Value = "MissingReferenceException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// StreamingContext is a struct, so a null contextIn makes the unboxing throw; a null
			// info makes GetObjectData throw ArgumentNullException.
			entity.GetObjectData( ( System.Runtime.Serialization.SerializationInfo ) infoIn.Value, ( System.Runtime.Serialization.StreamingContext ) contextIn.Value );
			// The same SerializationInfo object comes out, now holding the fields written by
			// GetObjectData.
			infoOut.Value = infoIn.Value;
			contextOut.Value = contextIn.Value;
			
			// result carries the unchanged exception instance, not a serialization product.
			result.Value = entity;
			
			ActivateTrigger();
		}
		
		
	}
	
}
