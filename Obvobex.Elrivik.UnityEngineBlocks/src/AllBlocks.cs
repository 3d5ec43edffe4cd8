// Obvobex.Elrivik.UnityEngineBlocks 1.0.0
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
using Object = System.Object;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps the nameID overload of SetFloat as a graph block. It resolves the material from its
	/// input variable, writes the float into it, mirrors the arguments to the outputs and hands the
	/// material on through result.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.SetFloat()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Single)\r\n")]
	[VisualLogicBlock("SetFloat", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetFloatDo1 : LogicBlock
	{



		/// <summary>
		/// Holds the material to operate on. In treats anything that is not a ProceduralMaterial,
		/// null included, as a missing instance.
		/// </summary>
		public Variable ProceduralMaterialIn;

		/// <summary>
		/// Written only on the missing-instance path, so after a successful run it still holds
		/// whatever it held before.
		/// </summary>
		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable valueIn;
		public Variable valueOut;
		/// <summary>
		/// Receives the same material after the call, so a following block can keep working on it
		/// without wiring the original source again.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers the two exits In can leave through: In names "Error" explicitly on the
		/// missing-instance path and uses the parameterless ActivateTrigger otherwise.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  // The as cast yields null both for an empty input and for a value of another type, so
		  // both cases take the Error branch instead of throwing here.
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        // Returning right after the Error trigger keeps the argument casts and the call
		        // below from running on a null material.
		        ActivateTrigger("Error");
		        return;
		  }
			// The argument casts run only after the material is known. A value of the wrong type
			// in nameIDIn or valueIn is not caught by the instance check and does not reach the
			// Error trigger.
			proceduralmaterial.SetFloat((int)nameIDIn.Value, (float)valueIn.Value);
			// Outputs are written after the call, so if SetFloat throws they keep their previous
			// values. For example, nameIDIn 7 and valueIn 0.5 leave nameIDOut at 7 and valueOut at
			// 0.5.
			nameIDOut.Value = nameIDIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = proceduralmaterial;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Reads a float by property name. The value read goes to result, and unlike the setters no
	/// material is passed on.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetFloat()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("GetFloat", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetFloatDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// The read happens before the name is echoed, so a read that throws leaves
			// propertyNameOut unchanged.
			result.Value = proceduralmaterial.GetFloat((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Same flow as the name-keyed GetFloat, but keyed by an integer id that nameIDIn must hold as
	/// an int for the cast to succeed.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetFloat()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("GetFloat", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetFloatDo1 : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// Stores the float that was read in result, then echoes the id. For example, id 12
			// reading 3.5 gives result 3.5 and nameIDOut 12.
			result.Value = proceduralmaterial.GetFloat((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// String-keyed SetInt. After the write it passes the material on through result, as the other
	/// setters do.
	/// </summary>
	[VisualLogicBlock("SetInt", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription("ProceduralMaterial.SetInt()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - value (Int32)\r\n")]
	public class ProceduralMaterialSetIntDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// Both casts follow the instance check, so a missing name or value surfaces at this
			// call rather than through the Error trigger.
			proceduralmaterial.SetInt((string)propertyNameIn.Value, (int)valueIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			valueOut.Value = valueIn.Value;
			// Passing the instance on lets several setter blocks be chained on one material.
			result.Value = proceduralmaterial;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Integer-id SetInt, with the same guard, echo and pass-through steps as the string-keyed
	/// version.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.SetInt()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - value (Int32)\r\n")]
	[VisualLogicBlock("SetInt", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetIntDo1 : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;
		public Variable nameIDOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// Both the id and the value are cast to int. For example, nameIDIn 4 and valueIn 10
			// write 10 to property id 4 and then echo 4 and 10.
			proceduralmaterial.SetInt((int)nameIDIn.Value, (int)valueIn.Value);
			nameIDOut.Value = nameIDIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = proceduralmaterial;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// String-keyed GetInt. Its result is declared through a Parameter attribute, unlike the
	/// setters' result.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetInt()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInt", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetIntDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable propertyNameIn;
		public Variable propertyNameOut;
		/// <summary>
		/// The Parameter attribute types this output as int, matching what GetInt stores in it.
		/// </summary>
		[Parameter(VariableType.Object, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// The integer read is stored as result before the name is echoed to propertyNameOut.
			result.Value = proceduralmaterial.GetInt((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Integer-id GetInt, with the same guard and output order as the string-keyed version.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetInt()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Int32)\r\n")]
	[VisualLogicBlock("GetInt", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetIntDo1 : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;
		public Variable nameIDOut;
		/// <summary>
		/// Typed as int, like its string-keyed counterpart.
		/// </summary>
		[Parameter(VariableType.Object, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// Stores the integer read for the given id, then echoes the id. For example, id 9
			// reading 2 gives result 2 and nameIDOut 9.
			result.Value = proceduralmaterial.GetInt((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Binds a ComputeBuffer to a named property, then echoes the name and buffer and passes the
	/// material on through result.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.SetBuffer()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n - buffer (ComputeBuffer)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - buffer (ComputeBuffer)\r\n")]
	[VisualLogicBlock("SetBuffer", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetBufferDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable bufferIn;
		public Variable bufferOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// A reference cast of null succeeds, so an empty bufferIn reaches SetBuffer as null
			// rather than stopping at the cast.
			proceduralmaterial.SetBuffer((string)propertyNameIn.Value, (ComputeBuffer)bufferIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			// Copies the reference, so bufferOut points at the same buffer object that was bound.
			bufferOut.Value = bufferIn.Value;
			result.Value = proceduralmaterial;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Answers whether the material has a named property and routes the flow on that answer, rather
	/// than reporting a missing instance.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.HasProperty()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("HasProperty", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialHasPropertyDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable propertyNameIn;
		public Variable propertyNameOut;
		[Parameter(VariableType.Object, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Unlike the other blocks here, this one registers TRUE and FALSE instead of Exit and
		/// Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			// A direct cast rather than as, so no Error branch follows.
			var object_ProceduralMaterial = (UnityEngine.ProceduralMaterial)ProceduralMaterialIn.Value;
			// The bool answer is stored before branching, so downstream blocks can read it
			// whichever exit fires.
			result.Value = object_ProceduralMaterial.HasProperty((string)propertyNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;

			// Branches on the value just stored in result. A present property gives true and the
			// parameterless trigger, while an absent one fires "FALSE".
			if((bool)result.Value == true)
			ActivateTrigger();
			else
			ActivateTrigger("FALSE");
		}

	}


	/// <summary>
	/// Integer-id HasProperty, branching the same way as the name-keyed block.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.HasProperty()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("HasProperty", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialHasPropertyDo1 : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable nameIDIn;
		public Variable nameIDOut;
		[Parameter(VariableType.Object, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the same TRUE and FALSE exit pair as the name-keyed HasProperty block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			var object_ProceduralMaterial = (UnityEngine.ProceduralMaterial)ProceduralMaterialIn.Value;
			// nameIDIn must hold an int for the cast, and the bool answer lands in result.
			result.Value = object_ProceduralMaterial.HasProperty((int)nameIDIn.Value);
			nameIDOut.Value = nameIDIn.Value;

			// For example, an id the material has yields true and the parameterless trigger, while
			// an unknown id yields the FALSE exit.
			if((bool)result.Value == true)
			ActivateTrigger();
			else
			ActivateTrigger("FALSE");
		}

	}


	/// <summary>
	/// Three-argument GetTag. It reads a tag string with a fallback default and echoes all three
	/// inputs to matching outputs.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetTag()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - defaultValue (String)\r\n - result (String)\r\n")]
	[VisualLogicBlock("GetTag", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetTagDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The input and output both carry the display name "tag" and differ only in their
		/// VariableType.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Object, typeof(string), Name = "tag")]
		public Variable tagOut;
		/// <summary>
		/// Cast to bool at the call, so this input must hold a bool.
		/// </summary>
		public Variable searchFallbacksIn;
		public Variable searchFallbacksOut;
		/// <summary>
		/// Passed as GetTag's third argument, the string used when the tag is not found.
		/// </summary>
		public Variable defaultValueIn;
		public Variable defaultValueOut;
		[Parameter(VariableType.Object, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// Each argument is cast only after the instance check. For example, tag "Mode" with
			// default "Off" yields "Off" in result when no such tag is found.
			result.Value = proceduralmaterial.GetTag((string)tagIn.Value, (bool)searchFallbacksIn.Value, (string)defaultValueIn.Value);
			tagOut.Value = tagIn.Value;
			searchFallbacksOut.Value = searchFallbacksIn.Value;
			// The default is echoed even when it was not the value returned, so defaultValueOut
			// always mirrors the input.
			defaultValueOut.Value = defaultValueIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Two-argument GetTag, with no default string. Apart from that it follows the same guard and
	/// echo steps as the three-argument block.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.GetTag()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - searchFallbacks (Boolean)\r\n - result (String)\r\n")]
	[VisualLogicBlock("GetTag", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialGetTagDo1 : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Object, typeof(string), Name = "tag")]
		public Variable tagOut;
		public Variable searchFallbacksIn;
		public Variable searchFallbacksOut;
		[Parameter(VariableType.Object, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// The string GetTag returns goes to result, then the tag and the fallback flag are
			// echoed.
			result.Value = proceduralmaterial.GetTag((string)tagIn.Value, (bool)searchFallbacksIn.Value);
			tagOut.Value = tagIn.Value;
			searchFallbacksOut.Value = searchFallbacksIn.Value;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Blends the material between two others by t, then echoes the three arguments and passes the
	/// material on.
	/// </summary>
	[VisualLogicBlock("Lerp", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription("ProceduralMaterial.Lerp()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n")]
	public class ProceduralMaterialLerpDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		/// <summary>
		/// Cast to float, so it must hold a float.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}


		[EntryTrigger]
		public void In()
		{
		  ProceduralMaterial proceduralmaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
		  if( proceduralmaterial == null )
		  {
		        errorMessage.Value = "ProceduralMaterial Instance is NULL";
		        ActivateTrigger("Error");
		        return;
		  }
			// start and end are cast to Material. For example, t 0.25 places the result a quarter
			// of the way from start toward end.
			proceduralmaterial.Lerp((UnityEngine.Material)startIn.Value, (UnityEngine.Material)endIn.Value, (float)tIn.Value);
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			tOut.Value = tIn.Value;
			// Result carries the blended material itself, since Lerp changes the material in place
			// and returns nothing.
			result.Value = proceduralmaterial;

			ActivateTrigger();
		}

	}


	/// <summary>
	/// Calls SetPass for one pass index and branches on the bool it returns, rather than reporting
	/// a missing instance.
	/// </summary>
	[VisualLogicBlockDescription("ProceduralMaterial.SetPass()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - pass (Int32)\r\n\r\nOutput parameters:\r\n - pass (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("SetPass", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	public class ProceduralMaterialSetPassDo : LogicBlock
	{



		public Variable ProceduralMaterialIn;

		[Parameter(VariableType.Object, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public Variable passIn;
		public Variable passOut;
		[Parameter(VariableType.Object, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// declare the logic block outputs

			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			// A direct cast, like HasProperty, so this block has no Error exit.
			var object_ProceduralMaterial = (UnityEngine.ProceduralMaterial)ProceduralMaterialIn.Value;
			// The bool that SetPass returns is both stored as the output and used to choose the
			// exit.
			result.Value = object_ProceduralMaterial.SetPass((int)passIn.Value);
			passOut.Value = passIn.Value;

			// For example, a true return takes the parameterless trigger and a false return fires
			// "FALSE". Either way, passOut already holds the index.
			if((bool)result.Value == true)
			ActivateTrigger();
			else
			ActivateTrigger("FALSE");
		}

	}

}
