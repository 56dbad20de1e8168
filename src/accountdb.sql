-- Account DB of the PeltaDor Server: written by the service and the backup clients, read by the console.
CREATE TABLE IF NOT EXISTS accounts (account TEXT PRIMARY KEY, folder TEXT, status TEXT, grp TEXT, brand TEXT,
  billcode TEXT, organization TEXT, firstname TEXT, lastname TEXT, email TEXT, phone TEXT, ekey TEXT);
CREATE TABLE IF NOT EXISTS computers (account TEXT, computer TEXT, status TEXT, version TEXT, ip TEXT,
  PRIMARY KEY (account, computer));
CREATE TABLE IF NOT EXISTS operations (id INTEGER PRIMARY KEY, date TEXT, account TEXT, computer TEXT,
  operation TEXT, stage TEXT, stagepct REAL, errors INTEGER, result INTEGER, version TEXT, ip TEXT,
  changed_files INTEGER, pct_files REAL, changed_bytes INTEGER, pct_bytes REAL,
  selected_files INTEGER, selected_bytes INTEGER, restorable_files INTEGER, restorable_bytes INTEGER,
  shared_files INTEGER, shared_bytes INTEGER, local_storage INTEGER, remote_storage INTEGER,
  remote_vaults INTEGER, remote_shares INTEGER, logfile TEXT);
CREATE TABLE IF NOT EXISTS op_errors (op_id INTEGER, type TEXT, msdn TEXT, path TEXT, message TEXT);
CREATE TABLE IF NOT EXISTS op_selections (op_id INTEGER, num INTEGER, type TEXT, value TEXT, subdirs INTEGER, origin TEXT);
CREATE TABLE IF NOT EXISTS op_throughput (op_id INTEGER, lput INTEGER, lget INTEGER, r1put INTEGER, r1get INTEGER,
  r2put INTEGER, r2get INTEGER, r3put INTEGER, r3get INTEGER, r4put INTEGER, r4get INTEGER, r5put INTEGER, r5get INTEGER,
  r6put INTEGER, r6get INTEGER, r7put INTEGER, r7get INTEGER);
CREATE TABLE IF NOT EXISTS connections (date TEXT, account TEXT, access TEXT, ip TEXT, operation TEXT, url TEXT);
