/*
 * Stores values as indented JSON text through RemoteFileClient under a key in
 * ModuleCategory.Allgemein. Neither direction throws: loading falls back to a fresh default, and
 * saving reports failure as false.
 */
using System;
using Newtonsoft.Json;
using App.SerialNumbers;
using Grids;

namespace App.Controls
   {
   public static class JsonStorage
      {
      public static T LoadJson<T>(string key)
         {
         try
            {
            string json = _getJson(key);
            // Blank text, a null deserialization result and any exception all return the same
            // fallback from _default.
            if (string.IsNullOrWhiteSpace(json)) return _default<T>();
            T result=JsonConvert.DeserializeObject<T>(json);
            return result != null ? result : _default<T>();
            }
         catch
            {
            return _default<T>();
            }
         }


      public static bool SaveJson<T>(T value, string key)
         {
         try
            {
            string json = JsonConvert.SerializeObject(value, Formatting.Indented);
            _setJson(key, json);
            return true;
            }
         catch
            {
            return false;
            }
         }

      static string _getJson(string key) => RemoteFileClient.FetchText ( ModuleCategory.Allgemein , key , null );
      static void _setJson(string key, string json) => RemoteFileClient.UploadContent ( key , json , ModuleCategory.Allgemein );
      /// <summary>
      /// Builds the fallback with the parameterless constructor, which gives an empty List or a new
      /// object. A type without one, such as string, falls to default, which is null for reference
      /// types.
      /// </summary>
      static T _default<T>()
         {
         Type type=typeof(T);

         if (type.IsGenericType && type.GetGenericTypeDefinition()==typeof(System.Collections.Generic.List<>))
            {
            return (T)Activator.CreateInstance(type);
            }
         try
            {
            return Activator.CreateInstance<T>();
            }
         catch
            {
            return default;
            }
         }
      }
   }
