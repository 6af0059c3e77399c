using System.Collections.Generic;
using JednoduchyEW.DataMapper;

namespace JednoduchyEW.DomainObject
{
	/// <summary>
	/// Lekce; jeji slovicka se nacitaji z databaze pri kazdem cteni, takze vzdy plati NeznalPocet
	/// ulozeny pri procvicovani.
	/// </summary>
	public class Lesson : EntityBase
	{
		int m_cislekce;
		string m_nazevlekce;

		public int Cislekce
		{
			set { m_cislekce = value; }
			get { return m_cislekce; }
		}

		public string Nazevlekce
		{
			set { m_nazevlekce = value; }
			get { return m_nazevlekce; }
		}

		/// <summary>
		/// Slovicka lekce
		/// </summary>
		public List<Word> Slovicka
		{
			get
			{
				WordMapper mapper = (WordMapper)MapperFactory.GetMapper("WordMapper");
				List<Word> slovicka = new List<Word>();
				foreach (Word slovo in mapper.FindAllForLesson(Cislekce))
					slovicka.Add(slovo);
				return slovicka;
			}
		}

		/// <summary>
		/// Slovicka, ktera uzivatel jeste neznal (NeznalPocet nad 0)
		/// </summary>
		public List<Word> SlovickaNeznal()
		{
			return Slovicka.FindAll(delegate(Word slovo) { return slovo.NeznalPocet > 0; });
		}
	}
}
