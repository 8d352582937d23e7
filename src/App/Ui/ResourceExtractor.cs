using System;
using System.IO;
using System.Reflection;

namespace App.Ui
{
	public static class ResourceExtractor
	{
		public enum ExtractResult
		{
			Success, //resource successfully copied
			ResourceNotFound, //could not locate embedded resource
			DestinationError, //unable to copy to destination path
			AlreadyExists, //destination file already exists
			UnknownError //some other issue
		}

		/// <summary>
		/// Never overwrites: an existing file returns AlreadyExists, and FileMode.CreateNew throws
		/// if the file appears in the meantime.
		/// </summary>
		public static ExtractResult ExtractResource(string destinationPath, string resourceName, Assembly resourceAssembly = null)
		{
			if (string.IsNullOrEmpty(destinationPath))
			{
				throw new ArgumentNullException("destinationPath can not be null");
			}
		
			if (string.IsNullOrEmpty(resourceName))
			{
				throw new ArgumentNullException("resourceName can not be null");
			}
		
			if (resourceAssembly == null)
			{
				resourceAssembly = Assembly.GetExecutingAssembly();
			}
		
			if (File.Exists(destinationPath))
			{
				//destination already exists
				return ExtractResult.AlreadyExists;
			}
		
			try
			{
				//get a handle to the embedded resource
				using (Stream resource = resourceAssembly.GetManifestResourceStream(resourceName))
				{
					if (resource == null)
					{
						//could not find resource
						return ExtractResult.ResourceNotFound;
					}
		
					//create destination directory if necesary
					string destinationDirectory = Path.GetDirectoryName(destinationPath);
					if (!string.IsNullOrEmpty(destinationDirectory))
					{
						Directory.CreateDirectory(destinationDirectory);
					}
		
					//copy resource to external location
					using (FileStream destination = new FileStream(destinationPath, FileMode.CreateNew))
					{
						resource.CopyTo(destination);
					}
				}
		
				return ExtractResult.Success;
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error copying embedded resource to output directory: " + ex.Message);
				// Every exception after the existence check, including a failure to read the
				// resource, is reported as DestinationError.
				return ExtractResult.DestinationError;
			}
		}
	}
}
