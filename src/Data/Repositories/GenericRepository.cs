/*
 * Wraps one lazily created ePlataformEntities context and its DbSet for T. Each write commits at
 * once through SaveChanges, and Dispose ends the context, so queries not yet enumerated can no
 * longer run.
 */
using Data.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Data.Repositories
{
    public class GenericRepository<T> : IDisposable where T : class
    {
        private ePlataformEntities _context;
        private DbSet<T> _objectSet;

        public ePlataformEntities Context
        {
            get
            {
                if (_context == null) _context = new ePlataformEntities();
                return _context;
            }
        }

        public DbSet<T> ObjectSet
        {
            get
            {
                if (_objectSet == null) _objectSet = Context.Set<T>();
                return _objectSet;
            }
        }

        public GenericRepository()
        {

        }

        public virtual void Save(T obj)
        {
            ObjectSet.Add(obj);
            Context.SaveChanges();
        }

        public void Delete(T obj)
        {
            ObjectSet.Remove(obj);
            Context.SaveChanges();
        }

        public void Update(T obj)
        {
            // Setting Modified attaches a detached obj and marks every property as changed, so all
            // columns are written. EF throws if another instance with the same key is already
            // tracked.
            Context.Entry(obj).State = EntityState.Modified;
            Context.SaveChanges();
        }

        public IQueryable<T> SelectAll()
        {
            return ObjectSet;
        }

        public IEnumerable<T> GetAll()
        {
            // Returns the same set as SelectAll but typed as IEnumerable, so any LINQ applied
            // afterwards runs in memory over every row.
            return ObjectSet;
        }

        public IEnumerable<T> FindBy(Expression<Func<T, bool>> predicate)
        {
            return ObjectSet.Where(predicate);
        }

        public void Dispose()
        {
            Context.Dispose();
        }
    }
}
