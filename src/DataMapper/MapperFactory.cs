/*
 * Hands out one cached mapper per name. It builds WordMapper or LessonMapper on the first request
 * and returns that same object afterward, and any other name throws NotImplementedException.
 */
using System;
using System.Collections;

namespace JednoduchyEW.DataMapper
{
	/// <summary>
	/// A factory class for mapper objects.
	/// Implemented as a singleton class.
	/// </summary>
	public sealed class MapperFactory
	{
		Hashtable mappers;
		static MapperFactory instance;

		private MapperFactory() { mappers = new Hashtable(); }
		static MapperFactory Instance
		{
			get
			{
				if (instance == null)
					instance = new MapperFactory();
				return instance;
			}
		}

		public static AbstractMapper GetMapper(string mapperName)
		{
			AbstractMapper mapper = (AbstractMapper) Instance.mappers[mapperName];
			if (mapper != null)
				return mapper;

			switch (mapperName)
			{
				case "WordMapper":
					mapper = new WordMapper();
					break;
				case "LessonMapper":
					mapper = new LessonMapper();
					break;
				default:
					throw new NotImplementedException("Factory is not implemented for " +
						mapperName + " mapper.");
			}
			// The instance field is non-null here only because Instance was read above, and a name
			// already in the cache returned earlier.
			instance.mappers.Add(mapperName, mapper);
			return mapper;
		}
	}
}
