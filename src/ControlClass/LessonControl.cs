/*
 * Keeps lessons in a Hashtable keyed by their Cislekce value, looks them up by number and gathers
 * their words from a list of lesson numbers. Initialize must run before any lookup can find a
 * lesson, and a number that is not present shows a message box rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using JednoduchyEW.DomainObject;

namespace JednoduchyEW.ControlClass
{
   public class LessonControl
    {
       private Hashtable m_lesson;

       public Hashtable Lesson
       {
           get { return m_lesson; }
           set { m_lesson = value; }
       }

       public LessonControl()
       {
           m_lesson = new Hashtable();
           
       }
       public void Initialize(ArrayList lessons)
       {
           foreach (Lesson objLesson in lessons)
           {
               // Hashtable.Add throws ArgumentException when two lessons share a Cislekce, so
               // loading stops at the first duplicate.
               m_lesson.Add(objLesson.Cislekce, objLesson);
               
           }

       }

       public Lesson this[int Id]
       {
           get
           {
               // An absent key gives null from the Hashtable instead of an exception, so the null
               // check decides between returning and warning.
               Lesson obj = (Lesson)m_lesson[Id];
               if(obj != null)
                   return obj;
               MessageBox.Show(String.Format("Lekce cislo {0} neexistuje", Id), "www.vendor.example");
               return null;

           }
       }

       public IList GetWords(ArrayList idLessons , bool Neznal)
       {
           List<Word> listWord = new List<Word>();
            foreach (int Id in idLessons)
            {
                // Each unknown number shows its message from the indexer and is skipped; e.g.
                // numbers 1 and 99 with only lesson 1 loaded give lesson 1's words after one
                // message box.
                Lesson lesson = this[Id];
                if (lesson == null)
                    continue;

                if (Neznal)
                    listWord.AddRange(lesson.SlovickaNeznal());
                else
                    listWord.AddRange(lesson.Slovicka);


            }
             return listWord;
       }
    }
}
