/*
 * Opens a TransactionScope at construction, so the unit of work's changes join one ambient
 * transaction until Commit. Commit saves first and marks the scope complete only if that save
 * succeeds. Disposing without a commit lets the scope roll the transaction back.
 */
#region Using

using System.Transactions;

#endregion Using

namespace Norrodor.DataAccess
{
    public class Transaction : ITransaction
    {
        private UnitOfWork _uow;

        private TransactionScope _ts;
        protected UnitOfWork uow
        {
            get { return _uow; }
            private set { _uow = value; }
        }
        protected TransactionScope ts
        {
            get { return _ts; }
            private set { _ts = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Transaction"/> class.
        /// </summary>
        public Transaction(UnitOfWork u)
        {
            uow = u;
            ts = new TransactionScope();
        }
        public void Commit()
        {
            uow.Save();
            ts.Complete();
        }

        public void Rollback()
        {
        }
        public void Dispose()
        {
            // The null check turns a second Dispose call into a no-op.
            if (ts != null)
            {
                ts.Dispose();
                ts = null;
                uow = null;
            }
        }
    }
}
