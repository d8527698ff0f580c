/*
 * Forwards validation of an object, or of one of its properties, to the IValidationService found
 * through IocService, and returns no messages when none is available.
 */
using System.Collections.Generic;
using GalroNix.Framework;
using GalroNix.Framework.Services;

namespace GalroNix.Windows
{
	public static class ValidationService
	{
		public static IValidationService Service
		{
			get
			{
				// Looked up on every access, so each Validate call reads it twice.
				return IocService.GetSingle<IValidationService>();
			}
		}

		public static IEnumerable<string> Validate(object target)
		{
			if(Service == null)
				return new string[0];

			return Service.Validate(target);
		}

		public static IEnumerable<string> Validate(object target, string propertyName)
		{
			if(Service == null)
				return new string[0];

			return Service.Validate(target, propertyName);
		}
	}
}
