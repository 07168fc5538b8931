/*
 * Keeps most-recently-used lists of point and line symbol names, capped at nine entries each. The
 * public list is the stored form and a private linked list is the working copy. The getList_
 * method rebuilds the working list from the stored one and has to run before SetToList. SetToList
 * moves an entry to the front of the working list and then rewrites the stored list from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElroFen
{
    /// <summary>
    /// Groups the two recent lists; the constructor leaves both of them null.
    /// </summary>
    public class CL_LastSymbol
    {
        public CL_LastPointSymbol PointSymbol { get; set; }
        public CL_LastLineSymbol LineSymbol { get; set; }

        public CL_LastSymbol()
        {
            
        }
    }
    public class CL_LastPointSymbol
    {
        public List<string> LastPointSymbol { get; set; }
        /// <summary>
        /// Working copy, filled only by getList_LastPointSymbol; a new instance and a clone both
        /// start with it empty.
        /// </summary>
        private LinkedList<string> PointList;

        public CL_LastPointSymbol()
        {
            LastPointSymbol = new List<string>();
            PointList = new LinkedList<string>();
        }

        /// <summary>
        /// The stored order is kept: stored [A, B, C] comes back as A, B, C, newest first. The internal
        /// list itself is returned, so changes made by the caller carry into the next SetToList.
        /// </summary>
        public LinkedList<string> getList_LastPointSymbol()
        {
            PointList.Clear();

            foreach (string item in LastPointSymbol)
            {
                if (PointList.Count < 9)
                    PointList.AddLast(item);
            }

            return PointList;
        }

        /// <summary>
        /// Example: working list C, A, B; SetToList(A) gives A, C, B. A tenth distinct entry pushes
        /// the oldest one off the end. If the working list was never loaded, the stored list is
        /// replaced by this single entry.
        /// </summary>
        public void SetToList(string PointSym)
        {
            if (PointList.Contains(PointSym))
                PointList.Remove(PointSym);

            PointList.AddFirst(PointSym);

            if (PointList.Count > 9)
                PointList.RemoveLast();


            LastPointSymbol.Clear();

            foreach (string item in PointList)
            {
                if (LastPointSymbol.Count < 9)
                    LastPointSymbol.Add(item);
            }
        }

        /// <summary>
        /// Only the stored list is copied, so the clone's working list stays empty until its
        /// getList_ method is called.
        /// </summary>
        public CL_LastPointSymbol Clone()
        {
            CL_LastPointSymbol clClone = new CL_LastPointSymbol();

            foreach (string item in this.LastPointSymbol)
            {
                clClone.LastPointSymbol.Add(item);
            }

            return clClone;
        }

    }

    public class CL_LastLineSymbol
    {
        /// <summary>
        /// Same scheme as the point list: a private working copy beside the public stored list.
        /// </summary>
        private LinkedList<string> LineList;
        public List<string> LastLineSymbol { get; set; }

        public CL_LastLineSymbol()
        {
            LastLineSymbol = new List<string>();
            LineList = new LinkedList<string>();
        }

        public LinkedList<string> getList_LastLineSymbol()
        {
            LineList.Clear();

            foreach (string item in LastLineSymbol)
            {
                if (LineList.Count < 9)
                    LineList.AddLast(item);
            }

            return LineList;
        }

        /// <summary>
        /// Behaves like the point variant: a duplicate moves to the front, the list is trimmed to
        /// nine, and the stored list is rewritten from the working copy.
        /// </summary>
        public void SetToList(string LineSym)
        {
            if (LineList.Contains(LineSym))
                LineList.Remove(LineSym);

            LineList.AddFirst(LineSym);

            if (LineList.Count > 9)
                LineList.RemoveLast();


            LastLineSymbol.Clear();

            foreach (string item in LineList)
            {
                if (LastLineSymbol.Count < 9)
                    LastLineSymbol.Add(item);
            }
        }

        public CL_LastLineSymbol Clone()
        {
            CL_LastLineSymbol clClone = new CL_LastLineSymbol();

            foreach (string item in this.LastLineSymbol)
            {
                clClone.LastLineSymbol.Add(item);
            }

            return clClone;
        }

    }
}
